/*
 * Builds the data records that describe lesson stages and supplies two small UI helpers used by
 * ratio widgets. RatioCell groups the UI parts of one ratio cell with an integer value, and
 * RatioGemHover enlarges a target graphic while the mouse is over its cell. Most of the file is a
 * set of static factories on LessonStageData. Each factory fills a Kind, a WidgetKind string key
 * and a few general-purpose fields, so the same slot means different things per widget;
 * WidgetLower, for example, holds an addend, a group count or a power. The Rl* and Al* factories
 * start from shared base records and then set their own fields.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;

public partial class SlimeBlobClickHandler : MonoBehaviour

{
    /// <summary>
    /// Groups the UI parts of one ratio cell: its rect, background image, outline, button, three
    /// text fields and a gem image, plus an integer value carried alongside them.
    /// </summary>
    private class RatioCell
    {
        public RectTransform Rect;
        public Image Image;
        public Outline Outline;
        public Button Button;

        public TextMeshProUGUI Label;

        public TextMeshProUGUI Detail;

        public TextMeshProUGUI Result;

        public Image Gem;

        public int Value;
    }

    /// <summary>
    /// Polls the mouse each frame instead of using pointer events. It scales Target toward 1.3
    /// while the pointer is inside this object's own rect, and back toward 1 otherwise.
    /// </summary>
    private class RatioGemHover : MonoBehaviour
    {
        public RectTransform Target;
        /// <summary>
        /// Multiplier applied to Target's scale on hover, so a 40-unit gem grows to 52.
        /// </summary>
        private const float HoverScale = 1.3f;
        /// <summary>
        /// The lerp fraction per frame is unscaledDeltaTime times 16, so at 60 fps about 0.27 of
        /// the remaining gap closes each frame. Because unscaled time is used, the hover still
        /// animates while Time.timeScale is 0. Vector3.Lerp clamps the fraction to 1, so a long
        /// frame snaps straight to the target.
        /// </summary>
        private const float LerpSpeed = 16f;
        private RectTransform cellRect;
        /// <summary>
        /// The root canvas is cached lazily in Update and cleared in OnEnable.
        /// </summary>
        private Canvas rootCanvas;

        private void Awake()
        {
            // The cast requires this component to sit on a UI object with a RectTransform; on a
            // plain Transform it throws.
            cellRect = (RectTransform)transform;
        }

        private void OnEnable()
        {
            // Clearing the cache makes the canvas lookup run again, so a cell re-parented while
            // disabled picks up its new canvas. Resetting the scale keeps a cell that was disabled
            // mid-hover from reappearing enlarged.
            rootCanvas = null;
            if (Target != null)
                Target.localScale = Vector3.one;
        }

        private void Update()
        {
            if (Target == null)
                return;

            // The lookup is retried every frame until a canvas is found, so a cell created before
            // being parented still starts working later.
            if (rootCanvas == null)
            {
                Canvas canvas = GetComponentInParent<Canvas>();
                if (canvas != null)
                    rootCanvas = canvas.rootCanvas;
            }

            // With no mouse device or no canvas, this stays false and the target eases back to
            // normal size.
            bool isPointerInside = false;
            Mouse mouse = Mouse.current;
            if (mouse != null && rootCanvas != null)
            {
                // Screen-space overlay canvases need a null camera for screen-point tests; camera
                // and world-space canvases use their worldCamera.
                Camera eventCamera = rootCanvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : rootCanvas.worldCamera;
                isPointerInside = RectTransformUtility.RectangleContainsScreenPoint(cellRect, mouse.position.ReadValue(), eventCamera);
            }

            Vector3 targetScale = isPointerInside ? Vector3.one * HoverScale : Vector3.one;
            // Unity's Vector3 inequality uses a small tolerance, so the lerp stops writing once
            // the scale is close enough to the target.
            if (Target.localScale != targetScale)
            {
                Target.localScale = Vector3.Lerp(Target.localScale, targetScale, Time.unscaledDeltaTime * LerpSpeed);
            }
        }
    }

    private partial struct LessonStageData
    {
        /// <summary>
        /// Chooses how the stage is presented; the Teach and Choice factories set their own kinds,
        /// and every other factory sets Interactive.
        /// </summary>
        public StageKind Kind;
        public string Eyebrow;
        public string Title;
        public string RuleMain;
        public string RuleSub;
        public string BodyText;
        /// <summary>
        /// Option labels shown to the player. CorrectIndex is normally a position in this array,
        /// though several widget kinds store other values there.
        /// </summary>
        public string[] Choices;
        public int CorrectIndex;
        public string CorrectMsg;
        public string WrongMsg;
        /// <summary>
        /// Set by the Choice factory (true by default) and forced to false by Interactive, RlBase
        /// and AlBase. Other factories leave it at the struct default, false.
        /// </summary>
        public bool PenalizeWrong;
        public string CrestEmoji;
        /// <summary>
        /// Number of icons drawn with a Choice stage; 0 means none. VisualIconKind picks the icon.
        /// </summary>
        public int VisualObjectCount;

        public string VisualIconKind;

        public string VisualBigText;

        /// <summary>
        /// String key naming the interactive widget. Each Interactive* factory writes its own fixed
        /// key, such as "NumberOrderer" or "PrimeTest".
        /// </summary>
        public string WidgetKind;

        /// <summary>
        /// The Widget* fields are reused per kind: WidgetObjectCount holds an object total, a
        /// removal base, a skip-count step or a number to pair.
        /// </summary>
        public int WidgetObjectCount;

        /// <summary>
        /// WidgetDigits holds place-value digits in one kind and the first factor list in
        /// GCFFinder.
        /// </summary>
        public int[] WidgetDigits;

        /// <summary>
        /// Despite its name, WidgetDigitLabels also carries text sequences, math-chain steps,
        /// exponent forms, cube layer lines and order-of-operations lines.
        /// </summary>
        public string[] WidgetDigitLabels;

        public int[] WidgetNumbers;

        /// <summary>
        /// WidgetValue, WidgetLower and WidgetUpper are generic integer slots whose meaning depends
        /// on WidgetKind; see each factory for the mapping.
        /// </summary>
        public int WidgetValue;

        public int WidgetLower;

        public int WidgetUpper;

        /// <summary>
        /// The Rl* fields are filled only by the Rl* factories below. RlA and RlB usually hold the
        /// two sides of a ratio, and RlC and RlD hold extra parameters.
        /// </summary>
        public int RlA;

        public int RlB;

        public int RlC;

        public int RlD;

        /// <summary>
        /// Holds a correct value, such as a divisor, a missing table entry, a multiplier or a scale
        /// factor, not an index into a choice list.
        /// </summary>
        public int RlAnswer;

        public string RlLabelA;

        public string RlLabelB;

        public string RlColorA;

        public string RlColorB;

        public int[] RlChoices;

        public int[] RlChoicesB;

        public int[] RlNumsA;

        public int[] RlNumsB;

        public string[] RlTexts;

        public string[] RlSteps;

        /// <summary>
        /// The Al* fields are filled only by the Al* factories; AlA, AlB and AlC carry the mode,
        /// variant and code in AlGeoLab.
        /// </summary>
        public int AlA;

        public int AlB;

        public int AlC;

        public int[] AlNums;

        public int[] AlNums2;

        public string[] AlTexts;

        public string[] AlTexts2;

        public string[] AlTexts3;

        public float[] AlFloats;

        public AlgPlaneSpec AlPlane;

        public AlgClickTask[] AlTasks;

        /// <summary>
        /// A text-only stage. Every field not listed keeps its struct default (null, 0 or false).
        /// </summary>
        public static LessonStageData Teach(string eyebrow, string title, string ruleMain, string ruleSub) => new LessonStageData
        {
            Kind = StageKind.Teach,
            Eyebrow = eyebrow,
            Title = title,
            RuleMain = ruleMain,
            RuleSub = ruleSub
        };

        /// <summary>
        /// A multiple-choice stage. The icon kind defaults to "apple" even when visualObjectCount
        /// is 0, so it matters only when a count is given.
        /// </summary>
        public static LessonStageData Choice(string eyebrow, string title, string bodyText, string[] choices, int correctIndex, string correctMsg, string wrongMsg, bool penalizeWrong = true, int visualObjectCount = 0, string visualBigText = null, string visualIconKind = "apple") => new LessonStageData
        {
            Kind = StageKind.Choice,
            Eyebrow = eyebrow,
            Title = title,
            BodyText = bodyText,
            Choices = choices,
            CorrectIndex = correctIndex,
            CorrectMsg = correctMsg,
            WrongMsg = wrongMsg,
            PenalizeWrong = penalizeWrong,
            VisualObjectCount = visualObjectCount,
            VisualIconKind = visualIconKind,
            VisualBigText = visualBigText
        };

        /// <summary>
        /// A generic interactive stage. Wrong answers here never penalize, and WrongMsg is set to
        /// an empty string rather than left null.
        /// </summary>
        public static LessonStageData Interactive(string eyebrow, string title, string widgetKind, int widgetObjectCount, string widgetIconKind, string[] choices, int correctIndex, string correctMsg) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = widgetKind,
            WidgetObjectCount = widgetObjectCount,
            VisualIconKind = widgetIconKind,
            Choices = choices,
            CorrectIndex = correctIndex,
            CorrectMsg = correctMsg,
            WrongMsg = "",
            PenalizeWrong = false
        };


        /// <summary>
        /// This and the later Interactive* factories leave WrongMsg null and PenalizeWrong false
        /// through struct defaults, unlike Interactive.
        /// </summary>
        public static LessonStageData InteractivePlaceValue(string eyebrow, string title, int[] digits, string[] digitLabels) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "PlaceValueColumns",
            WidgetDigits = digits,
            WidgetDigitLabels = digitLabels
        };

        public static LessonStageData InteractiveOrderer(string eyebrow, string title, int[] numbers) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "NumberOrderer",
            WidgetNumbers = numbers
        };

        /// <summary>
        /// Expands the count into an explicit sequence. For start 2, step 5 and count 4,
        /// WidgetNumbers is {2, 7, 12, 17} and the step is kept in WidgetObjectCount. A count of 0
        /// gives an empty array, and a negative count throws when the array is allocated.
        /// </summary>
        public static LessonStageData InteractiveSkipCount(string eyebrow, string title, int start, int step, int count)
        {
            int[] numbers = new int[count];
            for (int i = 0; i < count; i++) numbers[i] = start + step * i;
            return new LessonStageData
            {
                Kind = StageKind.Interactive,
                Eyebrow = eyebrow,
                Title = title,
                WidgetKind = "SkipCountLine",
                WidgetNumbers = numbers,
                WidgetObjectCount = step
            };
        }

        /// <summary>
        /// CorrectIndex encodes which bound is the right rounding: 1 for upper, 0 for lower. For 47
        /// between 40 and 50 with upperIsCorrect true, it is 1.
        /// </summary>
        public static LessonStageData InteractiveRounding(string eyebrow, string title, int value, int lower, int upper, bool upperIsCorrect) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "RoundingLine",
            WidgetValue = value,
            WidgetLower = lower,
            WidgetUpper = upper,
            CorrectIndex = upperIsCorrect ? 1 : 0
        };

        /// <summary>
        /// The two addends go into WidgetLower and WidgetUpper. No sum is computed here.
        /// </summary>
        public static LessonStageData InteractiveAddition(string eyebrow, string title, int a, int b, string widgetIconKind) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "AdditionCombiner",
            WidgetLower = a,
            WidgetUpper = b,
            VisualIconKind = widgetIconKind
        };

        /// <summary>
        /// CorrectIndex holds the number of items to remove, not a position in Choices, which is
        /// left null.
        /// </summary>
        public static LessonStageData InteractiveSubtraction(string eyebrow, string title, int total, int remove, string widgetIconKind) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "SubtractionRemover",
            WidgetObjectCount = total,
            CorrectIndex = remove,
            VisualIconKind = widgetIconKind
        };

        /// <summary>
        /// The scenario text goes into BodyText, the operands into WidgetLower and WidgetUpper, and
        /// correctIndex points into the caller's operations array.
        /// </summary>
        public static LessonStageData InteractiveWordProblem(string eyebrow, string title, string scenario, int a, int b, string[] operations, int correctIndex, string widgetIconKind) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "WordProblemOperation",
            BodyText = scenario,
            WidgetLower = a,
            WidgetUpper = b,
            Choices = operations,
            CorrectIndex = correctIndex,
            VisualIconKind = widgetIconKind
        };

        /// <summary>
        /// correctIndex points into {"&lt;", "=", "&gt;"}; comparing 3 with 7 should pass 0, and 7
        /// with 3 should pass 2.
        /// </summary>
        public static LessonStageData InteractiveCompare(string eyebrow, string title, int a, int b, int correctIndex, string widgetIconKind) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "NumberCompare",
            WidgetLower = a,
            WidgetUpper = b,
            Choices = new[] { "<", "=", ">" },
            CorrectIndex = correctIndex,
            CorrectMsg = "Correct!",
            VisualIconKind = widgetIconKind
        };

        /// <summary>
        /// The real object total goes into WidgetObjectCount, and the caller's choices are the
        /// estimates offered.
        /// </summary>
        public static LessonStageData InteractiveEstimation(string eyebrow, string title, int total, string[] choices, int correctIndex, string widgetIconKind) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "EstimationField",
            WidgetObjectCount = total,
            Choices = choices,
            CorrectIndex = correctIndex,
            CorrectMsg = "Correct!",
            VisualIconKind = widgetIconKind
        };

        /// <summary>
        /// The pattern terms are stored as strings in WidgetDigitLabels in the order given.
        /// </summary>
        public static LessonStageData InteractivePatternMachine(string eyebrow, string title, string[] sequence) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "PatternMachine",
            WidgetDigitLabels = sequence
        };

        /// <summary>
        /// Because steps is params, callers may list steps one by one or pass an array; both end up
        /// in WidgetDigitLabels.
        /// </summary>
        public static LessonStageData InteractiveMentalMathChain(string eyebrow, string title, params string[] steps) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "MentalMathChain",
            WidgetDigitLabels = steps
        };

        public static LessonStageData InteractiveEvenOdd(string eyebrow, string title, int number, string widgetIconKind)
        {
            // In C#, a negative odd number gives -1 from % 2, which is not 0, so negatives are
            // still classed correctly. For 7, CorrectIndex is 1 and the message reads "7 is ODD."
            bool isEven = number % 2 == 0;
            return new LessonStageData
            {
                Kind = StageKind.Interactive,
                Eyebrow = eyebrow,
                Title = title,
                WidgetKind = "EvenOddPairer",
                WidgetObjectCount = number,
                Choices = new[] { "EVEN", "ODD" },
                CorrectIndex = isEven ? 0 : 1,
                CorrectMsg = number + (isEven ? " is EVEN." : " is ODD."),
                VisualIconKind = widgetIconKind
            };
        }

        /// <summary>
        /// The number goes into WidgetValue and the divisors to try go into WidgetNumbers;
        /// primality is not checked here.
        /// </summary>
        public static LessonStageData InteractivePrimeTest(string eyebrow, string title, int number, int[] testDivisors) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "PrimeTest",
            WidgetValue = number,
            WidgetNumbers = testDivisors
        };

        /// <summary>
        /// The group count goes into WidgetLower and the per-group size into WidgetUpper.
        /// </summary>
        public static LessonStageData InteractiveEqualGroups(string eyebrow, string title, int groups, int perGroup, string widgetIconKind) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "EqualGroups",
            WidgetLower = groups,
            WidgetUpper = perGroup,
            VisualIconKind = widgetIconKind
        };

        /// <summary>
        /// The grid size goes into WidgetValue and the target cell into WidgetLower (row) and
        /// WidgetUpper (column).
        /// </summary>
        public static LessonStageData InteractiveMultiplicationGrid(string eyebrow, string title, int maxN, int targetRow, int targetCol) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "MultiplicationGrid",
            WidgetValue = maxN,
            WidgetLower = targetRow,
            WidgetUpper = targetCol
        };

        /// <summary>
        /// Sharing stores the number of groups in WidgetLower; DivisionGrouper below stores the
        /// group size in the same slot, and only WidgetKind tells them apart.
        /// </summary>
        public static LessonStageData InteractiveDivisionSharer(string eyebrow, string title, int total, int groups, string widgetIconKind) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "DivisionSharer",
            WidgetObjectCount = total,
            WidgetLower = groups,
            VisualIconKind = widgetIconKind
        };

        public static LessonStageData InteractiveDivisionGrouper(string eyebrow, string title, int total, int groupSize, string widgetIconKind) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "DivisionGrouper",
            WidgetObjectCount = total,
            WidgetLower = groupSize,
            VisualIconKind = widgetIconKind
        };

        /// <summary>
        /// Turns the numeric choices into labels and finds the correct one by value. For choices
        /// {2, 3, 4} and answer 3, CorrectIndex is 1. If the answer is missing, CorrectIndex stays
        /// -1; with duplicates, the last match wins. A null choices array throws.
        /// </summary>
        public static LessonStageData InteractiveRootFinder(string eyebrow, string title, int value, int power, int[] choices, int correctAnswer)
        {
            string[] choiceStrings = new string[choices.Length];
            int correctIndex = -1;
            for (int i = 0; i < choices.Length; i++)
            {
                choiceStrings[i] = choices[i].ToString();
                if (choices[i] == correctAnswer) correctIndex = i;
            }
            return new LessonStageData
            {
                Kind = StageKind.Interactive,
                Eyebrow = eyebrow,
                Title = title,
                WidgetKind = "RootFinder",
                WidgetValue = value,
                WidgetLower = power,
                Choices = choiceStrings,
                CorrectIndex = correctIndex
            };
        }

        public static LessonStageData InteractiveSquareBuilder(string eyebrow, string title, int[] sides, int target) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "SquareBuilder",
            WidgetNumbers = sides,
            WidgetValue = target
        };

        public static LessonStageData InteractiveIntegerLine(string eyebrow, string title, int min, int max, int target, bool showBeam) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "IntegerLine",
            WidgetLower = min,
            WidgetUpper = max,
            WidgetValue = target,
            CorrectIndex = showBeam ? 1 : 0
        };

        public static LessonStageData InteractiveOppositeMirror(string eyebrow, string title, int value, int min, int max) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "OppositeMirror",
            WidgetLower = min,
            WidgetUpper = max,
            WidgetValue = value
        };

        public static LessonStageData InteractiveExponentBuilder(string eyebrow, string title, int numBase, int exponent)
        {
            // For base 2 and exponent 3, the labels are "2³", "2 × 2 × 2" and "2³ = 8". For
            // exponent 0, the expanded text is just "2" and the product is 1, giving "2⁰ = 1".
            string expanded = numBase.ToString();
            for (int i = 1; i < exponent; i++) expanded += " × " + numBase;
            int product = 1;
            for (int i = 0; i < exponent; i++) product *= numBase;
            string compact = numBase + Superscript(exponent);
            return new LessonStageData
            {
                Kind = StageKind.Interactive,
                Eyebrow = eyebrow,
                Title = title,
                WidgetKind = "ExponentBuilder",
                WidgetDigitLabels = new[] { compact, expanded, compact + " = " + product }
            };
        }

        /// <summary>
        /// Makes one line per layer plus a summary line. For size 3, there are three lines reading
        /// "Layer i of 3 built (9 blocks each)." followed by "3³ = 27". Size 0 gives only "0³ = 0";
        /// a negative size throws at allocation.
        /// </summary>
        public static LessonStageData InteractiveCubeLayers(string eyebrow, string title, int size)
        {
            string[] layerLines = new string[size + 1];
            for (int i = 1; i <= size; i++)
                layerLines[i - 1] = "Layer " + i + " of " + size + " built (" + (size * size) + " blocks each).";
            int total = size * size * size;
            layerLines[size] = size + Superscript(3) + " = " + total;
            return new LessonStageData
            {
                Kind = StageKind.Interactive,
                Eyebrow = eyebrow,
                Title = title,
                WidgetKind = "CubeLayers",
                WidgetDigitLabels = layerLines
            };
        }

        /// <summary>
        /// Maps each decimal digit to its superscript character, so 12 becomes "¹²". It supports
        /// only non-negative values, since a minus sign would index outside the table.
        /// </summary>
        private static string Superscript(int exponent)
        {
            string digits = exponent.ToString();
            string[] sup = { "⁰", "¹", "²", "³", "⁴", "⁵", "⁶", "⁷", "⁸", "⁹" };
            string result = "";
            foreach (char c in digits) result += sup[c - '0'];
            return result;
        }

        /// <summary>
        /// In this kind, a goes into WidgetValue and b into WidgetLower, while factorsA uses
        /// WidgetDigits and factorsB uses WidgetNumbers.
        /// </summary>
        public static LessonStageData InteractiveGCFFinder(string eyebrow, string title, int a, int b, int[] factorsA, int[] factorsB) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "GCFFinder",
            WidgetValue = a,
            WidgetLower = b,
            WidgetDigits = factorsA,
            WidgetNumbers = factorsB
        };

        /// <summary>
        /// The two numbers go into WidgetValue and WidgetLower, and the multiple limit goes into
        /// WidgetUpper.
        /// </summary>
        public static LessonStageData InteractiveLCMFinder(string eyebrow, string title, int a, int b, int maxMultiple) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "LCMFinder",
            WidgetValue = a,
            WidgetLower = b,
            WidgetUpper = maxMultiple
        };

        public static LessonStageData InteractiveIntegerSorter(string eyebrow, string title, int[] numbers) => new LessonStageData
        {
            Kind = StageKind.Interactive,
            Eyebrow = eyebrow,
            Title = title,
            WidgetKind = "IntegerSorter",
            WidgetNumbers = numbers
        };

        /// <summary>
        /// The lines form a fixed script that ignores the inputs apart from eyebrow and title. It
        /// has four three-line groups and one four-line combined example, with the text before each
        /// colon naming the rule group.
        /// </summary>
        public static LessonStageData InteractiveOrderOfOperations(string eyebrow, string title)
        {
            string[] lines = new string[]
            {
                "P/B: (2 + 3) × 4",
                "P/B: solve inside first → 5 × 4",
                "P/B: 5 × 4 = 20",
                "E: 2³",
                "E: expand → 2 × 2 × 2",
                "E: 2 × 2 × 2 = 8",
                "M/D: 12 ÷ 4 × 3",
                "M/D: divide first (left to right) → 12 ÷ 4 = 3, then 3 × 3",
                "M/D: 3 × 3 = 9",
                "A/S: 9 − 3 + 2",
                "A/S: subtract first (left to right) → 9 − 3 = 6, then 6 + 2",
                "A/S: 6 + 2 = 8",
                "PEMDAS: 3² + 4 × 5",
                "PEMDAS: exponent first → 9 + 4 × 5",
                "PEMDAS: multiply next → 9 + 20",
                "PEMDAS: add last → 29"
            };
            return new LessonStageData
            {
                Kind = StageKind.Interactive,
                Eyebrow = eyebrow,
                Title = title,
                WidgetKind = "OrderOfOperations",
                WidgetDigitLabels = lines
            };
        }

        // ---------------- RATIOS & PROPORTIONAL RELATIONSHIPS ----------------

        static LessonStageData RlBase(string eyebrow, string title, string body, string kind) =>
            new LessonStageData { Kind = StageKind.Interactive, Eyebrow = eyebrow, Title = title, BodyText = body, WidgetKind = kind, WrongMsg = "", PenalizeWrong = false };

        /// <summary>
        /// Starts from RlBase, which sets Interactive, the body text, the widget key, an empty
        /// WrongMsg and no penalty for every ratio factory. Side A fills label, color and count,
        /// and side B mirrors it.
        /// </summary>
        public static LessonStageData RlGemCounter(string eyebrow, string title, string body, string labelA, string colorA, int countA, string labelB, string colorB, int countB)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_GemCounter");
            s.RlLabelA = labelA; s.RlColorA = colorA; s.RlA = countA;
            s.RlLabelB = labelB; s.RlColorB = colorB; s.RlB = countB;
            return s;
        }

        /// <summary>
        /// Same two-sided setup, plus separate number choice lists for side A (RlChoices) and side
        /// B (RlChoicesB).
        /// </summary>
        public static LessonStageData RlNumberPicker(string eyebrow, string title, string body, string labelA, string colorA, int countA, string labelB, string colorB, int countB, int[] choicesA, int[] choicesB)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_NumberPicker");
            s.RlLabelA = labelA; s.RlColorA = colorA; s.RlA = countA;
            s.RlLabelB = labelB; s.RlColorB = colorB; s.RlB = countB;
            s.RlChoices = choicesA; s.RlChoicesB = choicesB;
            return s;
        }

        /// <summary>
        /// This is the only ratio factory that uses Choices and CorrectIndex, and it overrides the
        /// base's empty WrongMsg with "Try again."
        /// </summary>
        public static LessonStageData RlGemFiller(string eyebrow, string title, string body, string labelA, string colorA, int targetA, string labelB, string colorB, int targetB, string[] readingChoices, int correctReading)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_GemFiller");
            s.RlLabelA = labelA; s.RlColorA = colorA; s.RlA = targetA;
            s.RlLabelB = labelB; s.RlColorB = colorB; s.RlB = targetB;
            s.Choices = readingChoices; s.CorrectIndex = correctReading;
            s.CorrectMsg = "Correct!"; s.WrongMsg = "Try again.";
            return s;
        }

        /// <summary>
        /// RlAnswer holds the correct divisor's value, not its position in RlChoices.
        /// </summary>
        public static LessonStageData RlSimplifier(string eyebrow, string title, string body, string labelA, string colorA, int countA, string labelB, string colorB, int countB, int[] divisors, int correctDivisor)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Simplifier");
            s.RlLabelA = labelA; s.RlColorA = colorA; s.RlA = countA;
            s.RlLabelB = labelB; s.RlColorB = colorB; s.RlB = countB;
            s.RlChoices = divisors; s.RlAnswer = correctDivisor;
            return s;
        }

        /// <summary>
        /// The base counts go into RlA and RlB, and the multipliers to offer go into RlChoices.
        /// </summary>
        public static LessonStageData RlEquivalent(string eyebrow, string title, string body, string labelA, string colorA, int baseA, string labelB, string colorB, int baseB, int[] multipliers)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Equivalent");
            s.RlLabelA = labelA; s.RlColorA = colorA; s.RlA = baseA;
            s.RlLabelB = labelB; s.RlColorB = colorB; s.RlB = baseB;
            s.RlChoices = multipliers;
            return s;
        }

        /// <summary>
        /// RlC holds the row count, RlD the index of the blank row and RlAnswer the value that
        /// belongs in it; choices are the candidates offered.
        /// </summary>
        public static LessonStageData RlRatioTable(string eyebrow, string title, string body, string labelA, string labelB, int baseA, int baseB, int rows, int missingRowIndex, int missingValue, int[] choices)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_RatioTable");
            s.RlLabelA = labelA; s.RlLabelB = labelB;
            s.RlA = baseA; s.RlB = baseB; s.RlC = rows;
            s.RlD = missingRowIndex; s.RlAnswer = missingValue;
            s.RlChoices = choices;
            return s;
        }

        /// <summary>
        /// The total goes into RlA and the quantity into RlB; the item label reuses RlLabelA.
        /// </summary>
        public static LessonStageData RlUnitRate(string eyebrow, string title, string body, int total, int quantity, string itemLabel)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_UnitRate");
            s.RlA = total; s.RlB = quantity; s.RlLabelA = itemLabel;
            return s;
        }

        /// <summary>
        /// The names, counts and prices are parallel arrays matched by index; their lengths are not
        /// checked here.
        /// </summary>
        public static LessonStageData RlBestBuy(string eyebrow, string title, string body, string itemLabel, string[] optionNames, int[] counts, int[] prices)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_BestBuy");
            s.RlLabelA = itemLabel;
            s.RlTexts = optionNames; s.RlNumsA = counts; s.RlNumsB = prices;
            return s;
        }

        /// <summary>
        /// The three known terms go into RlA, RlB and RlC, and RlAnswer holds the correct
        /// multiplier's value.
        /// </summary>
        public static LessonStageData RlProportion(string eyebrow, string title, string body, int a, int b, int c, int[] multipliers, int correctMultiplier)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Proportion");
            s.RlA = a; s.RlB = b; s.RlC = c;
            s.RlChoices = multipliers; s.RlAnswer = correctMultiplier;
            return s;
        }

        /// <summary>
        /// The order in RlTexts is fixed: left numerator, left denominator, right numerator, right
        /// denominator.
        /// </summary>
        public static LessonStageData RlCrossMultiply(string eyebrow, string title, string body, string leftNum, string leftDen, string rightNum, string rightDen, string[] steps)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_CrossMultiply");
            s.RlTexts = new[] { leftNum, leftDen, rightNum, rightDen };
            s.RlSteps = steps;
            return s;
        }

        /// <summary>
        /// The map distance goes into RlA and the scale factor into RlB.
        /// </summary>
        public static LessonStageData RlScaleRuler(string eyebrow, string title, string body, int mapDistanceCm, int scaleCmToM)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_ScaleRuler");
            s.RlA = mapDistanceCm; s.RlB = scaleCmToM;
            return s;
        }

        /// <summary>
        /// The small figure's sides go into RlNumsA and the correct scale factor into RlAnswer.
        /// </summary>
        public static LessonStageData RlSimilar(string eyebrow, string title, string body, int[] smallSides, int scaleFactor, int[] choices)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Similar");
            s.RlNumsA = smallSides; s.RlAnswer = scaleFactor;
            s.RlChoices = choices;
            return s;
        }

        /// <summary>
        /// The constant k goes into RlA and the x range limit into RlB; the axis labels reuse
        /// RlLabelA for x and RlLabelB for y.
        /// </summary>
        public static LessonStageData RlVariation(string eyebrow, string title, string body, int k, int maxX, string xLabel, string yLabel)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Variation");
            s.RlA = k; s.RlB = maxX;
            s.RlLabelA = xLabel; s.RlLabelB = yLabel;
            return s;
        }

        /// <summary>
        /// The total work goes into RlA and the worker limit into RlB.
        /// </summary>
        public static LessonStageData RlWorkerTime(string eyebrow, string title, string body, int totalWork, int maxWorkers)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_WorkerTime");
            s.RlA = totalWork; s.RlB = maxWorkers;
            return s;
        }

        /// <summary>
        /// Speed goes into RlA and time into RlB.
        /// </summary>
        public static LessonStageData RlTravel(string eyebrow, string title, string body, int speed, int time)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Travel");
            s.RlA = speed; s.RlB = time;
            return s;
        }

        /// <summary>
        /// The names, masses and volumes are parallel arrays matched by index.
        /// </summary>
        public static LessonStageData RlDensity(string eyebrow, string title, string body, string[] names, int[] masses, int[] volumes)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Density");
            s.RlTexts = names; s.RlNumsA = masses; s.RlNumsB = volumes;
            return s;
        }

        /// <summary>
        /// The names, populations and areas are parallel arrays matched by index.
        /// </summary>
        public static LessonStageData RlPopulation(string eyebrow, string title, string body, string[] names, int[] populations, int[] areas)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Population");
            s.RlTexts = names; s.RlNumsA = populations; s.RlNumsB = areas;
            return s;
        }

        /// <summary>
        /// Units reuse RlSteps, so RlTexts, RlNumsA and RlSteps line up by index as ingredient
        /// name, amount and unit.
        /// </summary>
        public static LessonStageData RlRecipe(string eyebrow, string title, string body, int servingsFrom, int servingsTo, string[] names, int[] amounts, string[] units)
        {
            LessonStageData s = RlBase(eyebrow, title, body, "RL_Recipe");
            s.RlA = servingsFrom; s.RlB = servingsTo;
            s.RlTexts = names; s.RlNumsA = amounts; s.RlSteps = units;
            return s;
        }

        // ===================== ALGEBRA LESSONS (AL_*) =====================

        static LessonStageData AlBase(string eyebrow, string title, string body, string kind)
        {
            // Gives the same defaults as RlBase: no penalty and an empty wrong message.
            return new LessonStageData { Kind = StageKind.Interactive, Eyebrow = eyebrow, Title = title, BodyText = body, WidgetKind = kind, WrongMsg = "", PenalizeWrong = false };
        }

        /// <summary>
        /// The struct arrives as a copy, so only the returned value carries the new body; the
        /// caller's variable is unchanged unless reassigned.
        /// </summary>
        public static LessonStageData WithBody(LessonStageData stage, string body) { stage.BodyText = body; return stage; }

        /// <summary>
        /// Unlike the other Al* factories, this one takes the caller's own correct and wrong
        /// messages and an index into choices.
        /// </summary>
        public static LessonStageData AlGraphChoice(string eyebrow, string title, string body, AlgPlaneSpec plane,
                                                    string[] choices, int correct, string correctMsg, string wrongMsg)
        {
            LessonStageData s = AlBase(eyebrow, title, body, "AL_GraphChoice");
            s.AlPlane = plane; s.Choices = choices; s.CorrectIndex = correct;
            s.CorrectMsg = correctMsg; s.WrongMsg = wrongMsg;
            return s;
        }

        /// <summary>
        /// Because tasks is params, callers can list click tasks inline, and the array is stored as
        /// given.
        /// </summary>
        public static LessonStageData AlClickTasks(string eyebrow, string title, string body, params AlgClickTask[] tasks)
        {
            LessonStageData s = AlBase(eyebrow, title, body, "AL_ClickTasks");
            s.AlTasks = tasks;
            return s;
        }

        public static LessonStageData AlGeoLab(string eyebrow, string title, AlgPlaneSpec plane, int mode, int variant,
                                               int code, float[] targets, int[] sliders, string doneMsg, string action = null)
        {
            // The body is an empty string here, unlike the other Al* factories, which take one.
            LessonStageData s = AlBase(eyebrow, title, "", "AL_GeoLab");
            s.AlPlane = plane;
            s.AlA = mode; s.AlB = variant; s.AlC = code;
            s.AlFloats = targets; s.AlNums = sliders;
            // AlTexts has one entry when action is null and two otherwise, with doneMsg always
            // first.
            s.AlTexts = action == null ? new[] { doneMsg } : new[] { doneMsg, action };
            return s;
        }
    }
}
