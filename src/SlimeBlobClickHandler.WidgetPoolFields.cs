/*
 * Holds the per-instance state for a set of lesson widgets: lists of buttons, images, outlines,
 * labels and game objects, plus counters, selection indexes, strings and float settings. Every
 * collection field is readonly and created with the component, so its reference is fixed for the
 * component's lifetime and a reset must clear or overwrite contents rather than assign a new
 * collection. The index fields start at -1, which no list or array index can equal. The fixed-size
 * arrays start filled with their element type's default: zero for int, null for Image and
 * TextMeshProUGUI.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    private readonly List<Image> lessonRedCornerImages = new List<Image>();
    private readonly List<Image> lessonRedProgressDots = new List<Image>();
    private readonly List<GameObject> lessonRedVisualIcons = new List<GameObject>();
    private readonly List<GameObject> lessonRedInteractiveObjects = new List<GameObject>();
    private readonly List<Button> lessonRedInteractiveObjectButtons = new List<Button>();
    private readonly List<Button> lessonRedPlaceValueButtons = new List<Button>();
    private readonly List<Image> lessonRedPlaceValueImages = new List<Image>();
    private readonly List<Outline> lessonRedPlaceValueOutlines = new List<Outline>();
    private readonly List<TextMeshProUGUI> lessonRedPlaceValueDigitLabels = new List<TextMeshProUGUI>();
    private readonly List<TextMeshProUGUI> lessonRedPlaceValueRevealLabels = new List<TextMeshProUGUI>();
    private readonly List<Button> lessonRedOrdererPoolButtons = new List<Button>();
    private readonly List<Image> lessonRedOrdererPoolImages = new List<Image>();
    private readonly List<Outline> lessonRedOrdererPoolOutlines = new List<Outline>();
    private readonly List<TextMeshProUGUI> lessonRedOrdererPoolLabels = new List<TextMeshProUGUI>();
    private readonly List<TextMeshProUGUI> lessonRedOrdererSlotLabels = new List<TextMeshProUGUI>();
    private readonly List<Button> lessonRedSkipCountButtons = new List<Button>();
    private readonly List<Image> lessonRedSkipCountImages = new List<Image>();
    private readonly List<Outline> lessonRedSkipCountOutlines = new List<Outline>();
    private readonly List<TextMeshProUGUI> lessonRedSkipCountLabels = new List<TextMeshProUGUI>();
    private readonly List<GameObject> lessonRedAdditionGroupAIcons = new List<GameObject>();
    private readonly List<GameObject> lessonRedAdditionGroupBIcons = new List<GameObject>();
    private readonly List<GameObject> lessonRedSubtractionObjects = new List<GameObject>();
    private readonly List<Button> lessonRedSubtractionObjectButtons = new List<Button>();
    private readonly List<GameObject> lessonRedGroupBoxes = new List<GameObject>();
    private readonly List<Button> lessonRedGroupBoxButtons = new List<Button>();
    private readonly List<Outline> lessonRedGroupBoxOutlines = new List<Outline>();
    /// <summary>
    /// The outer list starts empty, and each inner list must be created and added before icons can
    /// be stored under it, so indexing a box that has no inner list yet throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private readonly List<List<GameObject>> lessonRedGroupBoxIcons = new List<List<GameObject>>();
    /// <summary>
    /// Six slots, all zero at start; valid indexes are 0 to 5, and index 6 throws
    /// IndexOutOfRangeException because an array's length never grows.
    /// </summary>
    private readonly int[] divisionBoxFillCounts = new int[6];
    private readonly List<TextMeshProUGUI> lessonRedMultGridColHeaderLabels = new List<TextMeshProUGUI>();
    private readonly List<GameObject> lessonRedMultGridCells = new List<GameObject>();
    private readonly List<Button> lessonRedMultGridButtons = new List<Button>();
    private readonly List<Image> lessonRedMultGridImages = new List<Image>();
    private readonly List<TextMeshProUGUI> lessonRedMultGridLabels = new List<TextMeshProUGUI>();
    private readonly List<Button> lessonRedTwoRowButtonsA = new List<Button>();
    private readonly List<Image> lessonRedTwoRowImagesA = new List<Image>();
    private readonly List<TextMeshProUGUI> lessonRedTwoRowLabelsA = new List<TextMeshProUGUI>();
    private readonly List<Button> lessonRedTwoRowButtonsB = new List<Button>();
    private readonly List<Image> lessonRedTwoRowImagesB = new List<Image>();
    private readonly List<TextMeshProUGUI> lessonRedTwoRowLabelsB = new List<TextMeshProUGUI>();
    /// <summary>
    /// Starts at -1, outside any valid index, so a check against zero or more can tell an unset
    /// selection from a real one.
    /// </summary>
    private int integerSorterSelectedIndex = -1;

    private readonly List<RatioCell> ratioGemsA = new List<RatioCell>();
    private readonly List<RatioCell> ratioGemsB = new List<RatioCell>();
    private readonly List<RatioCell> ratioNumsA = new List<RatioCell>();
    private readonly List<RatioCell> ratioNumsB = new List<RatioCell>();
    private readonly List<RatioCell> ratioTableCells = new List<RatioCell>();
    private readonly List<RatioCell> ratioCards = new List<RatioCell>();
    /// <summary>
    /// Two slots each, both null until assigned; only indexes 0 and 1 exist.
    /// </summary>
    private readonly TextMeshProUGUI[] ratioGroupLabels = new TextMeshProUGUI[2];
    private readonly TextMeshProUGUI[] ratioCountLabels = new TextMeshProUGUI[2];
    private readonly List<Image> ratioGraphDots = new List<Image>();
    /// <summary>
    /// The two picks start at -1 and are separate fields, so one can be set while the other still
    /// holds -1.
    /// </summary>
    private int ratioPickedA = -1;
    private int ratioPickedB = -1;
    private readonly List<Button> lessonRedChoiceButtons = new List<Button>();
    private readonly List<Image> lessonRedChoiceImages = new List<Image>();
    private readonly List<TextMeshProUGUI> lessonRedChoiceLabels = new List<TextMeshProUGUI>();
    /// <summary>
    /// Starts empty with Count 0; being a List rather than a set, it accepts the same int more than
    /// once.
    /// </summary>
    private readonly List<int> lessonRedChoiceDisplayOrder = new List<int>();
    private int currentLessonPathwayIndex = -1;
    private int currentLessonIndexForRedBox = -1;
    /// <summary>
    /// Four slots per array, null until assigned, so reading a slot before it is set gives null and
    /// index 4 throws IndexOutOfRangeException.
    /// </summary>
    private readonly Image[] bottomBarCircleBgImages = new Image[4];
    private readonly Image[] bottomBarCircleIconImages = new Image[4];
    private int bottomBarActiveIndex = -1;
    private int selectedPathwayIndex = -1;
    /// <summary>
    /// A HashSet stores each int at most once: adding an int already present returns false and
    /// leaves the set unchanged.
    /// </summary>
    private readonly HashSet<int> practiceXpAwarded = new HashSet<int>();
    private int lessonPanelPathwayIndex = -1;

    private readonly List<TextMeshProUGUI> algLabels = new List<TextMeshProUGUI>();
    private readonly List<TextMeshProUGUI> algSymbols = new List<TextMeshProUGUI>();
    private readonly List<RatioCell> algChips = new List<RatioCell>();
    private readonly List<RatioCell> algCards = new List<RatioCell>();
    private readonly List<RatioCell> algCells = new List<RatioCell>();
    private readonly List<RatioCell> algPoints = new List<RatioCell>();
    private readonly List<Image> algGems = new List<Image>();
    private readonly List<Image> algTokens = new List<Image>();
    private readonly List<TextMeshProUGUI> algTokenLabels = new List<TextMeshProUGUI>();
    private readonly List<Image> algPans = new List<Image>();
    private readonly List<Image> algGridV = new List<Image>();
    private readonly List<Image> algGridH = new List<Image>();
    private readonly List<TextMeshProUGUI> algTickX = new List<TextMeshProUGUI>();
    private readonly List<TextMeshProUGUI> algTickY = new List<TextMeshProUGUI>();
    private readonly List<Image> algDots = new List<Image>();
    private readonly List<Image> algSegs = new List<Image>();
    private readonly List<AlgPolygon> algPolys = new List<AlgPolygon>();
    private readonly List<TextMeshProUGUI> algPointLabels = new List<TextMeshProUGUI>();
    private readonly List<TextMeshProUGUI> algPlaneTexts = new List<TextMeshProUGUI>();
    /// <summary>
    /// Eight ints, all zero at start; the length is fixed at eight.
    /// </summary>
    private readonly int[] algInts = new int[8];
    private readonly List<int> algList = new List<int>();
    private readonly List<string> algStrings = new List<string>();
    /// <summary>
    /// Each entry is a float array whose length nothing here fixes, so entries in one list may
    /// differ in length.
    /// </summary>
    private readonly List<float[]> algPlaneLines = new List<float[]>();
    private readonly List<float[]> algPlanePoints = new List<float[]>();
    /// <summary>
    /// Starts at 1f, so a value multiplied by it stays the same until the field changes.
    /// </summary>
    private float algZoom = 1f;
    private readonly List<float[]> geoSegs = new List<float[]>();
    private readonly List<float[]> geoPolys = new List<float[]>();
    private readonly List<float[]> geoPts = new List<float[]>();
    private readonly List<float[]> geoCircles = new List<float[]>();
    private readonly List<string> geoTexts = new List<string>();
    private readonly List<float[]> geoTextPos = new List<float[]>();
    /// <summary>
    /// Thirty-two ints, all zero at start, indexes 0 to 31.
    /// </summary>
    private readonly int[] geoState = new int[32];
    /// <summary>
    /// Vector3.one is (1, 1, 1), the scale at which a transform is neither enlarged nor shrunk.
    /// </summary>
    private Vector3 hoverBaseScale = Vector3.one;
    /// <summary>
    /// Each entry pairs a RectTransform with a Vector3; a List does not reject duplicates, so the
    /// same RectTransform can appear in more than one entry.
    /// </summary>
    private readonly List<KeyValuePair<RectTransform, Vector3>> hoverFading = new List<KeyValuePair<RectTransform, Vector3>>();
    /// <summary>
    /// A List keeps its old entries until it is cleared, so refilling it without Clear adds new
    /// results after the old ones.
    /// </summary>
    private readonly List<UnityEngine.EventSystems.RaycastResult> hoverHits = new List<UnityEngine.EventSystems.RaycastResult>();
    private readonly List<Image> glossaryChipImages = new List<Image>();
    private readonly List<TextMeshProUGUI> glossaryChipLabels = new List<TextMeshProUGUI>();
    private int bookmarkPathwayIndex = -1;
    private string bookmarkLessonName = "";
    /// <summary>
    /// Starts true, unlike the other exam fields, which start at -1 or an empty string.
    /// </summary>
    private bool examWholeChapter = true;
    private int examPathway = -1;
    private string examSingleLesson = "";
    private int examPickedSlot = -1;
    private int answerStyleLast = -1;
    private readonly List<Image> answerTileImages = new List<Image>();
    private readonly List<Button> answerTileButtons = new List<Button>();
    private readonly List<TextMeshProUGUI> answerTileLabels = new List<TextMeshProUGUI>();
    /// <summary>
    /// Starts at 1f, so a value multiplied by it keeps its size until the field changes.
    /// </summary>
    private float lessonRedInteractiveScale = 1f;
}
