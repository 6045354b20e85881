/*
 * Holds the state of a Unity lesson interface: references to UI components for the pathway panel,
 * the red lesson box, each interactive activity, the bottom bar, the glossary, exam mode and the
 * placement test, plus the counters that track progress inside those activities. ApplyPathwayTheme
 * copies one pathway's palette into the shared Ouzo color fields and then repaints the red lesson
 * box elements that already exist. Static builders return fixed stage arrays for two Numbers &
 * Operations lessons. These run in a fixed order: Teach, one interactive stage, a CHECK question,
 * five PRACTICE questions, then Complete. The palette fields are shared state, so any UI built
 * after a theme call picks up the new colors.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// All these references are private and carry no SerializeField attribute, so Unity does not
    /// serialize them or show them in the Inspector; code must assign each one before it is read.
    /// </summary>
    private SpriteRenderer spriteRenderer;
    private Sprite normalSprite;
    private Sprite splatSprite;
    private Sprite pathwaysSprite;

    private Sprite pathwayNameSprite;
    private Sprite[] lessonSprites;

    private GameObject pathwaysPanelRoot;
    private GameObject pathwaysListRoot;
    private GameObject backdropRoot;
    private GameObject splatButtonRoot;
    private Canvas pathwaysCanvas;

    private GameObject lessonYellowListRoot;
    private RectTransform lessonYellowContentRect;

    private GameObject lessonRedBoxRoot;
    private RectTransform lessonRedBoxRect;
    private bool lessonRedBoxExpanded;
    /// <summary>
    /// Every Image and Outline that follows the theme is repainted field by field in
    /// ApplyPathwayTheme. A new themed element needs its own line there, or it keeps whatever color
    /// it was built with.
    /// </summary>
    private Image lessonRedBoxImage;
    private Outline lessonRedBoxOutline;
    private ScrollRect lessonRedScrollRect;
    private RectTransform lessonRedContentRoot;
    private Button lessonRedExpandButton;
    private TextMeshProUGUI lessonRedExpandLabel;
    private Image lessonRedExpandButtonImage;
    private Outline lessonRedExpandButtonOutline;

    private GameObject lessonRedBannerRoot;
    private Image lessonRedBannerImage;
    private Outline lessonRedBannerOutline;
    private Button lessonRedBackButton;
    private Outline lessonRedBackButtonOutline;
    private TextMeshProUGUI lessonRedBackButtonLabel;
    private TextMeshProUGUI lessonRedBannerTitleLabel;
    private TextMeshProUGUI lessonRedBannerSubtitleLabel;

    private GameObject lessonRedXpPillRoot;
    private Outline lessonRedXpPillOutline;
    private TextMeshProUGUI lessonRedXpLabel;

    private GameObject lessonRedProgressDotsRoot;
    private TextMeshProUGUI lessonRedEyebrowLabel;
    private TextMeshProUGUI lessonRedTitleLabel;
    private TextMeshProUGUI lessonRedBodyLabel;

    private GameObject lessonRedVisualIconsRoot;
    private TextMeshProUGUI lessonRedVisualBigLabel;

    // Interactive activity
    private GameObject lessonRedInteractiveRoot;
    private GameObject lessonRedInteractiveWrapper;
    private Image lessonRedInteractiveFieldImage;
    private Outline lessonRedInteractiveFieldOutline;
    private TextMeshProUGUI lessonRedInteractiveReadoutLabel;
    /// <summary>
    /// Each activity's progress counter sits beside that activity's UI references. These are plain
    /// instance fields, so a value stays on this component until some code assigns it again.
    /// </summary>
    private int interactiveObjectsCountedSoFar;

    // Place Value
    private GameObject lessonRedPlaceValueRoot;
    private int placeValueRevealedCount;

    // Number Order
    private GameObject lessonRedOrdererRoot;
    /// <summary>
    /// The sorted values and the placed count are kept as separate fields. When the array is
    /// replaced, the count must be brought back in line with it.
    /// </summary>
    private int[] ordererSortedValues;
    private int ordererPlacedCount;

    // Skip-Count
    private GameObject lessonRedSkipCountRoot;
    /// <summary>
    /// Progress for the skip-count activity is one int. The rounding fields below it have no
    /// separate group comment, but they are a different activity.
    /// </summary>
    private int skipCountNextExpected;
    private GameObject lessonRedRoundingRoot;
    private RectTransform lessonRedRoundingMarkerRect;
    private TextMeshProUGUI lessonRedRoundingMarkerLabel;
    private Button lessonRedRoundingLowerButton;
    private TextMeshProUGUI lessonRedRoundingLowerLabel;
    private Button lessonRedRoundingUpperButton;
    private TextMeshProUGUI lessonRedRoundingUpperLabel;

    // Addition
    private GameObject lessonRedAdditionRoot;
    private GameObject lessonRedAdditionColumnA;
    private GameObject lessonRedAdditionColumnB;
    private TextMeshProUGUI lessonRedAdditionReadoutA;
    private TextMeshProUGUI lessonRedAdditionReadoutB;
    private Image lessonRedAdditionButtonImage;
    private TextMeshProUGUI lessonRedAdditionButtonLabel;
    private Button lessonRedAdditionButton;
    private TextMeshProUGUI lessonRedAdditionResultLabel;

    // Subtraction
    private int subtractionRemovedCount;
    private GameObject lessonRedSubtractionRoot;

    // Even or Odd
    private Image lessonRedEvenOddButtonImage;
    private TextMeshProUGUI lessonRedEvenOddButtonLabel;
    private Button lessonRedEvenOddButton;

    // Step Reveal
    private int stepRevealIndex;
    private GameObject lessonRedStepRevealRoot;
    private TextMeshProUGUI lessonRedStepRevealCurrentLabel;
    private Image lessonRedStepRevealButtonImage;
    private TextMeshProUGUI lessonRedStepRevealButtonLabel;
    private Button lessonRedStepRevealButton;
    private TextMeshProUGUI lessonRedStepRevealLogLabel;

    // Prime test
    private int primeTestTestedCount;
    /// <summary>
    /// Two values describe the prime test's progress: how many candidates have been tested, and
    /// whether any of them divided.
    /// </summary>
    private bool primeTestAnyDivides;

    // Groups
    private GameObject lessonRedGroupBoxesRoot;
    private int equalGroupsCountedCount;

    // Division
    private int divisionPlacedCount;
    /// <summary>
    /// Division keeps three counters: the total placed, the number placed in the current crate, and
    /// which crate is current.
    /// </summary>
    private int divisionGrouperPlacedInCurrent;
    private int divisionGrouperCurrentCrate;

    // Multiplication Grid
    private GameObject lessonRedMultGridHeaderContainer;
    private GameObject lessonRedMultGridColHeaderRow;
    private GameObject lessonRedMultGridRoot;
    private GridLayoutGroup lessonRedMultGridLayout;

    // Two rows
    private GameObject lessonRedTwoRowRoot;
    private TextMeshProUGUI lessonRedTwoRowLabelA;
    private TextMeshProUGUI lessonRedTwoRowLabelB;
    private int twoRowFoundCount;
    private GameObject lessonRedSorterPortalsRoot;
    private Image lessonRedSorterPositiveImage;
    private Image lessonRedSorterNegativeImage;
    private int integerSorterSortedCount;
    /// <summary>
    /// Uses the same 540 width as AlgWidth in the algebra section. The two constants are
    /// independent, so changing one leaves the other as it is.
    /// </summary>
    private const float RatioLabWidth = 540f;
    private GameObject lessonRedRatioRoot;
    private RectTransform lessonRedRatioRootRect;

    private RectTransform lessonRedInteractiveRootRect;
    /// <summary>
    /// The interactive root's height is stored as a float separate from its RectTransform. Reading
    /// it later gives the value recorded at assignment, not the current height.
    /// </summary>
    private float lessonRedInteractiveRootDefaultHeight;

    // Ratio Lab
    private TextMeshProUGUI ratioTopLabel, ratioColonLabel, ratioResultLabel, ratioFeedbackLabel, ratioLogLabel;
    /// <summary>
    /// Several labels are declared per line here and in the group above. Each name is still its own
    /// field and must be assigned on its own.
    /// </summary>
    private TextMeshProUGUI ratioRoadLeftLabel, ratioRoadRightLabel, ratioSliderLabelA, ratioSliderLabelB;
    private RatioCell ratioActionButton;
    private Image ratioGraphImage;
    private Outline ratioGraphOutline;
    private RectTransform ratioGraphRect;
    private Image ratioGraphAxisX, ratioGraphAxisY;
    private Image ratioRoadTrackImage;
    private Outline ratioRoadTrackOutline;
    private RectTransform ratioRoadTrackRect;
    private Image ratioRoadFillImage;
    private RectTransform ratioRoadFillRect;
    private Image ratioRoadRunnerImage;
    private RectTransform ratioRoadRunnerRect;
    private Slider ratioSliderA;
    private Slider ratioSliderB;
    private int ratioCountedA;
    private int ratioCountedB;
    private int ratioStep;
    private int ratioRevealedCards;
    private int ratioFlashVersion;
    /// <summary>
    /// Ratio lab progress is spread over several ints (counts for A and B, step, revealed cards, a
    /// version number) and one bool for whether a slider was touched.
    /// </summary>
    private bool ratioSliderTouched;

    private GameObject lessonRedRuleBoxRoot;
    private Image lessonRedRuleBoxImage;
    private Outline lessonRedRuleBoxOutline;
    private TextMeshProUGUI lessonRedRuleMainLabel;
    private TextMeshProUGUI lessonRedRuleSubLabel;

    private GameObject lessonRedChoiceListRoot;
    private TextMeshProUGUI lessonRedFeedbackLabel;

    private GameObject lessonRedFeedbackRow;
    private Image lessonRedFeedbackRowPanel;
    private Image lessonRedFeedbackIcon;

    private GameObject lessonRedContinueButtonRoot;
    private Button lessonRedContinueButton;
    private Image lessonRedContinueImage;
    private Shadow lessonRedContinueShadow;
    private TextMeshProUGUI lessonRedContinueLabel;

    /// <summary>
    /// Holds one lesson's stage array, such as the one NumbersOperationsL0 returns.
    /// currentStageIndex is valid only from 0 to Length − 1. Both shown lessons have 9 stages, so
    /// the index runs 0 through 8, and index 8 is the Complete stage.
    /// </summary>
    private LessonStageData[] currentLessonStages;
    private int currentStageIndex;
    private bool currentStageAnsweredCorrectly;
    private int currentLessonXp;
    /// <summary>
    /// Worth 2 XP, the same number as ExamXpPerCorrect. They are separate constants, so tuning
    /// lesson rewards does not change exam rewards.
    /// </summary>
    private const int LessonCompletionXp = 2;

    // circle badge icons for the bottom bar
    private Sprite iconCircleSprite;
    private Sprite lessonsIconSprite;
    private Sprite practiceIconSprite;
    private Sprite examIconSprite;
    private Sprite glossaryIconSprite;

    private GameObject bottomBarRoot;
    private Canvas bottomBarCanvas;

    private bool practiceMode;
    private bool catalogOpenedFromIcon;
    /// <summary>
    /// Practice state: the pool of stages drawn from, a round number, and whether any answer in the
    /// session was wrong.
    /// </summary>
    private LessonStageData[] practicePool;
    private int practiceRound;
    private bool practiceHadWrong;

    /// <summary>
    /// Position of the lessons entry among the bottom bar circles, counting from 0.
    /// </summary>
    private const int BottomBarLessonsIndex = 0;

    private bool isOpen;
    private float openedAtTime;

    private const float CloseDebounceSeconds = 0.3f;

    /// <summary>
    /// Pathway rows and lesson rows (LessonListVisibleCount below) both show 5 at a time. The two
    /// constants are separate, so the lists can diverge.
    /// </summary>
    private const int PathwayListVisibleCount = 5;
    /// <summary>
    /// CompactRedBoxPosition compares lessonPanelPathwayIndex against this 5. Example: with a base
    /// position of (x, y), pathway 5 gives (x + 12, y − 25). Every other index, including an
    /// out-of-range one, gets (x, y) unchanged.
    /// </summary>
    private const int GeometryPathwayIndex = 5;
    private const float GeometryRedBoxDrop = 25f;        // nudges the whole red box down for the Geometry pathway only
    private const float GeometryRedBoxShiftRight = 12f;  // nudges the whole red box right for the Geometry pathway only

    // returns the default red lesson box position, shifted for the Geometry pathway
    private Vector2 CompactRedBoxPosition() => lessonPanelPathwayIndex != GeometryPathwayIndex
        ? LessonRedBoxPosition
        : LessonRedBoxPosition + new Vector2(GeometryRedBoxShiftRight, -GeometryRedBoxDrop);

    private const int LessonListVisibleCount = 5;

    /// <summary>
    /// Spacing values in UI units for the bottom bar circles. The group gap of 375 is a little more
    /// than twice the 180 circle spacing.
    /// </summary>
    private const float BottomBarCircleSpacing = 180f;
    private const float BottomBarGroupGap = 375f;

    // ---- Algebraic Thinking ----

    private const float AlgWidth = 540f;
    /// <summary>
    /// Seven consecutive int constants, 0 through 6. Keep them distinct: two names sharing a value
    /// could not be told apart.
    /// </summary>
    private const int AlTop = 0;
    private const int AlSecond = 1;
    private const int AlStatus = 2;
    private const int AlLog = 3;
    private const int AlPrompt = 4;
    private const int AlAux = 5;
    private const int AlAux2 = 6;

    private GameObject lessonRedAlgebraRoot;
    private RectTransform lessonRedAlgebraRootRect;

    private Image algBeam;
    private RectTransform algPlaneRect;
    private Image algPlaneImage;
    private Outline algPlaneOutline;
    private AlgPlaneClick algPlaneClick;
    private Image algAxisX;
    private Image algAxisY;

    private TextMeshProUGUI algRunLabel;
    private TextMeshProUGUI algRiseLabel;

    private Slider algSliderA;
    private Slider algSliderB;
    private RatioCell algAction;

    /// <summary>
    /// Algebra activity state: step, count, selection, a version counter, a flag and an anchor Y
    /// value. Together with algSpec and algPlaneTop below, these are plain fields on this
    /// component.
    /// </summary>
    private int algStep;
    private int algCount;
    private int algSel;
    private int algVersion;
    private bool algFlagA;
    private float algAnchorY;

    private AlgPlaneSpec algSpec;
    private bool algShowTriangle;
    private float algPlaneTop;

    /// <summary>
    /// The line area is 480 wide, 60 less than the 540 AlgWidth, and 70 tall, set at Y = 40.
    /// </summary>
    private const float AlLineWidth = 480f;
    private const float AlLineHeight = 70f;
    private const float AlLineY = 40f;

    /// <summary>
    /// A factor of 1.18 enlarges a 100-unit button to 118 units. hoverRect holds a single
    /// RectTransform, so only one element can be recorded as hovered at a time.
    /// </summary>
    private const float SmallButtonHoverScale = 1.18f;
    private RectTransform hoverRect;

    // ---- Font system ----
    private TMP_FontAsset gameFont;
    private TMP_FontAsset bodyFont;
    /// <summary>
    /// The Tried flags are separate from the font fields. Code can therefore tell a lookup that was
    /// never attempted from one that was attempted and left the font null.
    /// </summary>
    private bool gameFontTried, bodyFontTried;

    private float fontSweepTimer;

    // Glossary
    private const string GlossaryPrefsKey = "ouzo_glossary_v1";
    private GlossStore glossStore;
    private Canvas glossaryCanvas;
    private GameObject glossaryRoot;
    private RectTransform glossaryGridContent;
    private TextMeshProUGUI glossaryEmptyLabel;
    private int glossaryFilter;
    private GameObject glossaryPopupRoot;
    private TextMeshProUGUI glossaryPopupSource, glossaryPopupQuestion, glossaryPopupAnswer;
    private Canvas toastCanvas;
    private TextMeshProUGUI toastLabel;
    private GameObject toastRoot;
    /// <summary>
    /// A Coroutine handle like this lets the running toast routine be passed to StopCoroutine.
    /// Without the stored reference, that specific instance could not be stopped.
    /// </summary>
    private Coroutine toastRoutine;
    private Button bookmarkButton;
    private Image bookmarkButtonImage;
    private TextMeshProUGUI bookmarkButtonLabel;

    // Exam Mode
    private const int ExamHintsPerAttempt = 5;
    private const int ExamChapterQuestionsPerLesson = 5;
    private const int ExamXpPerCorrect = 2;
    private bool examMode;
    private bool examActive;
    private bool examBusy;
    private int examTimeChoice;
    private LessonStageData[] examStages;
    private string[] examStageLesson;
    /// <summary>
    /// examStages, examStageLesson and examResult are separate arrays. Code that reads them at one
    /// index relies on all three lining up, one entry per exam question.
    /// </summary>
    private int[] examResult;
    private float examTotalSec;
    private float examTimeLeft;
    private int examTimeShown;
    private int examHintsLeft;
    private bool examHintShown;
    private bool examEndArmed;
    private Coroutine examAdvanceRoutine;

    private Canvas examResultsCanvas;
    private GameObject examResultsRoot;
    private TextMeshProUGUI examResultsEyebrow, examResultsTitle, examResultsScore;
    private TextMeshProUGUI examResultsPills, examResultsBody;
    private ScrollRect examResultsScroll;
    /// <summary>
    /// answerStyle is a plain int selecting among the tile, typed and yes/no answer roots declared
    /// after it.
    /// </summary>
    private int answerStyle;
    private GameObject answerStyleRoot, answerTilesRoot, answerTypeRoot, answerYesNoRoot;
    private TMP_InputField answerInput;
    private Image answerInputImage;
    private Button answerCheckButton;
    private TextMeshProUGUI answerCandidateLabel;
    private Image answerYesImage, answerNoImage;
    private Button answerYesButton, answerNoButton;
    private int answerCandidateOriginal;
    private bool answerCandidateIsCorrect;
    private bool answerSuppressTyping;

    // procedural sprites
    private Sprite _roundedRectSprite;
    private Sprite _circleSprite;
    private Sprite _starSprite;
    private Sprite _gemSprite;
    private Sprite _checkmarkSprite;
    private Sprite _crossSprite;

    // ---- Placement test ----
    public const int PlacementQuestionsPerPathway = 4;
    public const int PlacementPassMark = 3;
    /// <summary>
    /// Four separate string keys for placement progress. Each is a fixed literal, so renaming one
    /// changes which stored entry it reads.
    /// </summary>
    private const string PlacementDoneKey = "OuzoPlacementDone";
    private const string PlacementStartKey = "OuzoPlacementStart";
    private const string PlacementScoresKey = "OuzoPlacementScores";
    private const string PlacementPendingKey = "OuzoPlacementPending";
    private bool placementBootDone;
    private bool placementIntro;
    private bool placementActive;
    private bool placementResultShowing;
    private int[] placementPathwayOf;
    /// <summary>
    /// Six lessons, three times DemoLessonsPerPathway below.
    /// </summary>
    private const int LessonsNeededForPractice = 6;
    /// <summary>
    /// A public const that is always true. Any branch testing IsDemo goes the same way every time
    /// it runs.
    /// </summary>
    public const bool IsDemo = true;
    private const int DemoLessonsPerPathway = 2;

    // Applies the pathway's theme colors and recolors the lesson red box elements.
    private void ApplyPathwayTheme(int pathwayIndex)
    {
        // An index outside 0 to PathwayThemes.Length − 1, such as −1 or Length itself, falls back
        // to NumbersOperationsTheme instead of throwing.
        PathwayTheme theme;
        if (pathwayIndex >= 0 && pathwayIndex < PathwayThemes.Length) theme = PathwayThemes[pathwayIndex];
        else theme = NumbersOperationsTheme;

        // The palette fields are written before the early return below. This way the colors change
        // even when the red box has not been built yet, and UI created afterwards reads the new
        // values.
        OuzoVoid = theme.Void;
        OuzoVoidDeep = theme.VoidDeep;
        OuzoPanel = theme.Panel;
        OuzoPanelLight = theme.PanelLight;
        OuzoBorder = theme.Border;
        OuzoBorderBright = theme.BorderBright;
        OuzoCoral = theme.Accent;
        OuzoCoralBright = theme.AccentBright;
        OuzoSage = theme.AccentAlt;
        OuzoSageBright = theme.AccentAltBright;
        OuzoGold = theme.Gold;
        OuzoGoldBright = theme.GoldBright;
        OuzoText = theme.Text;
        OuzoTextDim = theme.TextDim;
        OuzoGreen = theme.Green;
        OuzoRed = theme.Red;
        OuzoTitleAccentBright = theme.TitleAccentBright;

        // With no red box built, only the shared palette changes. The per-element repainting below
        // would find nothing to recolor.
        if (lessonRedBoxRoot == null) return;

        if (lessonRedBoxImage != null) lessonRedBoxImage.color = OuzoPanel;
        if (lessonRedBoxOutline != null) lessonRedBoxOutline.effectColor = OuzoBorderBright;
        // The corner images are walked one by one with a null check on each entry, so a destroyed
        // or unset corner is skipped rather than stopping the loop.
        for (int i = 0; i < lessonRedCornerImages.Count; i++)
            if (lessonRedCornerImages[i] != null) lessonRedCornerImages[i].color = OuzoCoral;
        if (lessonRedBannerImage != null) lessonRedBannerImage.color = OuzoVoidDeep;
        if (lessonRedBannerOutline != null) lessonRedBannerOutline.effectColor = OuzoBorderBright;
        if (lessonRedBackButtonOutline != null) lessonRedBackButtonOutline.effectColor = OuzoBorderBright;
        if (lessonRedBackButtonLabel != null) lessonRedBackButtonLabel.color = OuzoText;
        if (lessonRedBannerTitleLabel != null) lessonRedBannerTitleLabel.color = OuzoTitleAccentBright;
        if (lessonRedBannerSubtitleLabel != null) lessonRedBannerSubtitleLabel.color = OuzoTextDim;
        if (lessonRedXpPillOutline != null) lessonRedXpPillOutline.effectColor = OuzoGold;
        if (lessonRedXpLabel != null) lessonRedXpLabel.color = OuzoGoldBright;
        if (lessonRedExpandButtonImage != null) lessonRedExpandButtonImage.color = OuzoVoidDeep;
        if (lessonRedExpandButtonOutline != null) lessonRedExpandButtonOutline.effectColor = OuzoGold;
        if (lessonRedExpandLabel != null) lessonRedExpandLabel.color = OuzoGoldBright;
        if (lessonRedEyebrowLabel != null) lessonRedEyebrowLabel.color = OuzoSageBright;
        if (lessonRedBodyLabel != null) lessonRedBodyLabel.color = OuzoTextDim;
        if (lessonRedVisualBigLabel != null) lessonRedVisualBigLabel.color = OuzoCoralBright;
        if (lessonRedInteractiveFieldImage != null) lessonRedInteractiveFieldImage.color = OuzoPanelLight;
        if (lessonRedInteractiveFieldOutline != null) lessonRedInteractiveFieldOutline.effectColor = OuzoBorderBright;
        if (lessonRedInteractiveReadoutLabel != null) lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
        if (lessonRedRuleBoxImage != null) lessonRedRuleBoxImage.color = OuzoPanelLight;
        if (lessonRedRuleBoxOutline != null) lessonRedRuleBoxOutline.effectColor = OuzoBorderBright;
        if (lessonRedRuleMainLabel != null) lessonRedRuleMainLabel.color = OuzoText;
        if (lessonRedRuleSubLabel != null) lessonRedRuleSubLabel.color = OuzoTextDim;
        if (lessonRedContinueImage != null) lessonRedContinueImage.color = OuzoCoralBright;
        // The continue button's shadow takes the coral RGB with alpha fixed at 0.5, so it stays
        // half transparent whatever theme is active.
        if (lessonRedContinueShadow != null) lessonRedContinueShadow.effectColor = new Color(OuzoCoral.r, OuzoCoral.g, OuzoCoral.b, 0.5f);
    }

    // ---- Lesson Content: Numbers & Operations ----

    private static LessonStageData[] NumbersOperationsL0()
    {
        // Nine stages: Teach, InteractiveCompare with 7 and 4, one CHECK question, five PRACTICE
        // questions, then Complete. Every Choice passes 0 and lists first the option that its
        // explanation supports; for example, "<" is first for 4 ___ 9. Reordering options means
        // updating that 0.
        return new[]
        {
            LessonStageData.Teach(
                "SEE",
                "Which Group Has More?",
                "7 > 4",
                "7 is greater than 4. The open side of the symbol always points to the bigger number — like a mouth opening toward the bigger amount. The pointy side points to the smaller number."
            ),
            LessonStageData.InteractiveCompare(
                "TRY IT",
                "Compare the Groups",
                7, 4,
                2,
                "apple"
            ),
            LessonStageData.Choice(
                "CHECK",
                "Which symbol makes this true: 4 ___ 9?",
                "",
                new[] { "<", ">", "=" },
                0,
                "4 is less than 9, so 4 < 9.",
                "Compare the quantities — which one is smaller?"
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "Which symbol makes this true: 12 ___ 8?",
                "",
                new[] { ">", "<", "=" },
                0,
                "12 is greater than 8.",
                "Compare the quantities — which one is larger?"
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "Which symbol makes this true: 6 ___ 6?",
                "",
                new[] { "=", "<", ">" },
                0,
                "6 equals 6.",
                "When both numbers are identical, use the equals sign."
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "Is 15 > 20 true or false?",
                "",
                new[] { "False, 15 is less than 20", "True", "Cannot tell" },
                0,
                "15 is smaller than 20, so 15 > 20 is false.",
                "Check the actual quantities: 15 is smaller, not larger."
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "Which symbol makes this true: 30 ___ 3?",
                "",
                new[] { ">", "<", "=" },
                0,
                "30 is greater than 3.",
                "Compare the quantities carefully — 30 is much larger than 3."
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why does the open side of > or < always face the larger number?",
                "",
                new[]
                {
                    "Because the symbol visually represents which side has more",
                    "The direction is arbitrary and does not matter",
                    "The symbol always points to the smaller number",
                },
                0,
                "The wide opening of the symbol faces the greater quantity as a visual cue.",
                "The open (wide) side of the symbol is a visual hint pointing toward the bigger number."
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Comparing Numbers"),
        };
    }

    /// <summary>
    /// Builds the even/odd lesson with the same nine-stage layout as NumbersOperationsL0. The
    /// method is static and returns a new array on each call, so callers may hold or change their
    /// copy without affecting later calls.
    /// </summary>
    private static LessonStageData[] NumbersOperationsL1()
    {
        // The teach text tests parity by pairing: 6 gives 3 pairs with nothing left, 5 gives 2
        // pairs and 1 left. The interactive stage uses 7, which by that rule leaves one over. As
        // in the other lesson, every Choice passes 0 and puts the correct option first; in
        // PRACTICE 1 that is "Odd", since 9 has one left over.
        return new[]
        {
            LessonStageData.Teach(
                "SEE",
                "Can Everyone Find a Partner?",
                "Even numbers pair up completely. Odd numbers leave one behind.",
                "6 objects pair up into 3 full pairs with nothing left over, so 6 is even. 5 objects make 2 pairs but leave 1 object alone, so 5 is odd. You can test any number this way: pair it up and see if anything is left over."
            ),
            LessonStageData.InteractiveEvenOdd(
                "TRY IT",
                "Pair Them Up",
                7,
                "apple"
            ),
            LessonStageData.Choice(
                "CHECK",
                "6 objects are paired up completely with none left over. Is 6 even or odd?",
                "",
                new[] { "Even", "Odd" },
                0,
                "When every object has a partner, the number is even.",
                "No leftover object means every one found a partner — that is the definition of even."
            ),
            LessonStageData.Choice(
                "PRACTICE 1 OF 5",
                "9 objects are paired up, and one is left over. Is 9 even or odd?",
                "",
                new[] { "Odd", "Even" },
                0,
                "A leftover object with no partner means the number is odd.",
                "One object without a partner means the number is odd, not even."
            ),
            LessonStageData.Choice(
                "PRACTICE 2 OF 5",
                "Is 14 even or odd?",
                "",
                new[] { "Even", "Odd" },
                0,
                "14 divides evenly into pairs, so it is even.",
                "Check whether 14 divides evenly into pairs — it does."
            ),
            LessonStageData.Choice(
                "PRACTICE 3 OF 5",
                "Is 19 even or odd?",
                "",
                new[] { "Odd", "Even" },
                0,
                "19 leaves one object without a partner, so it is odd.",
                "Check whether 19 divides evenly into pairs — it does not."
            ),
            LessonStageData.Choice(
                "PRACTICE 4 OF 5",
                "Is 42 even or odd?",
                "",
                new[] { "Even", "Odd" },
                0,
                "42 divides evenly into pairs, so it is even.",
                "Check whether 42 divides evenly into pairs — it does."
            ),
            LessonStageData.Choice(
                "PRACTICE 5 OF 5",
                "Why is 'can every object be paired up' a better way to understand even/odd than memorizing last digits?",
                "",
                new[]
                {
                    "Because it shows WHY the rule works, not just what the rule says",
                    "Memorizing last digits is the only real method",
                    "Pairing objects has nothing to do with even and odd",
                },
                0,
                "Seeing the pairing directly builds understanding instead of just memorizing a shortcut.",
                "The pairing visual reveals the actual reasoning behind the even/odd rule."
            ),
            LessonStageData.Complete("🔢", "Lesson Complete: Even & Odd Numbers"),
        };
    }
}
