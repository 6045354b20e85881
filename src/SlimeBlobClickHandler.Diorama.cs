/*
 * Sets up the interactive widget for one lesson stage. It first resets state shared by every kind:
 * progress counters, the root's scale and pivot, skip-count button sizes, and the grid's cell size
 * and heights. It then turns each widget root on or off from the stage's WidgetKind and runs
 * exactly one branch, which fills the matching UI pool from the stage's numbers, digits, choices
 * and icon kind. Ratio and algebra lab kinds go to StartRatioLabWidget and StartAlgebraLabWidget;
 * all other kinds are configured inline. Several kinds share one pool, so each branch shows only
 * the first N items and hides the rest, and the resets at the top must run before any branch.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Height of the grid header container before the first integer-line stage changed it. It stays
    /// null until then, so the restore step at the top of StartInteractiveWidgetInner skips it.
    /// </summary>
    private float? multGridContainerDefaultHeight;
    /// <summary>
    /// Preferred height of the grid root's LayoutElement before the first integer-line stage
    /// changed it. It is null until saved, and it is saved once only.
    /// </summary>
    private float? multGridRootDefaultPreferredHeight;
    /// <summary>
    /// The pools are parallel lists indexed by the same i (objects with buttons, buttons with
    /// labels and images). Each companion list must be at least as long as the list driving its
    /// loop, or the indexing throws.
    /// </summary>
    private void StartInteractiveWidgetInner(LessonStageData stage)
    {
        // A new stage starts with no objects counted and no place values revealed, whatever the
        // previous stage left behind.
        interactiveObjectsCountedSoFar = 0;
        placeValueRevealedCount = 0;

        lessonRedInteractiveWrapper.SetActive(true);

        // Lab widgets need more room than the basic widgets, so the whole widget root is
        // scaled up for them. Zoomed-in algebra graph, click-task and geometry labs keep
        // their native size; unzoomed, those labs get a smaller boost than the rest.
        bool ratioLabKind = IsRatioLabKind(stage.WidgetKind);
        bool algebraLabKind = IsAlgebraLabKind(stage.WidgetKind);
        // Worked values: a ratio lab kind gets 1.7. AL_GraphChoice with AlPlane.Zoom 2.0 gets 1.0.
        // The same kind with Zoom 1.2, or with a null AlPlane, gets 1.25. Any other algebra lab
        // kind gets 1.7, and every basic kind gets 1.5.
        lessonRedInteractiveScale = ratioLabKind ? 1.7f : (algebraLabKind
            ? ((stage.WidgetKind == "AL_GraphChoice" || stage.WidgetKind == "AL_ClickTasks"
                || stage.WidgetKind == "AL_GeoLab")
                ? (stage.AlPlane != null && stage.AlPlane.Zoom >= 1.6f ? 1.0f : 1.25f)
                : 1.7f)
            : 1.5f);

        // PrimeTest resizes these buttons to 110 by 96 with 22-point labels. Putting every button
        // back to a 46-pixel square with 17-point text keeps SkipCountLine and SquareBuilder
        // stages from inheriting those pills.
        for (int i = 0; i < lessonRedSkipCountButtons.Count; i++)
        {
            LayoutElement le = lessonRedSkipCountButtons[i].GetComponent<LayoutElement>();
            if (le != null)
            {
                le.preferredWidth = 46f;
                le.minWidth = 46f;
                le.preferredHeight = 46f;
                le.minHeight = 46f;
            }
            lessonRedSkipCountLabels[i].fontSize = 17;
            // Rich text stays on because the PrimeTest labels use a size tag for their smaller
            // second line.
            lessonRedSkipCountLabels[i].richText = true;
        }
        // PrimeTest raises the readout to 22 points, so every stage starts again from 20.
        lessonRedInteractiveReadoutLabel.fontSize = 20;
        // The integer line changes the grid cell size, spacing and heights, so the 38 by 38 cells
        // with 3 spacing and the heights saved before its first change are put back here before
        // any branch runs.
        if (lessonRedMultGridLayout != null)
        {
            lessonRedMultGridLayout.cellSize = new Vector2(38f, 38f);
            lessonRedMultGridLayout.spacing = new Vector2(3f, 3f);
            // Each height is restored only after it has been saved. Before any integer line has
            // run, nothing was changed and nothing is written back.
            RectTransform gridContainerRect = lessonRedMultGridHeaderContainer.GetComponent<RectTransform>();
            if (multGridContainerDefaultHeight.HasValue)
                gridContainerRect.sizeDelta = new Vector2(gridContainerRect.sizeDelta.x, multGridContainerDefaultHeight.Value);
            if (multGridRootDefaultPreferredHeight.HasValue)
                lessonRedMultGridRoot.GetComponent<LayoutElement>().preferredHeight = multGridRootDefaultPreferredHeight.Value;
        }

        // Anchor the card to the top edge of the interactive area so that a scale-up
        // grows it downward only, instead of both up and down around the center.
        lessonRedInteractiveRootRect.pivot = new Vector2(0.5f, 1f);

        // Only x and y are scaled, and z stays 1. The value comes from the kind-based choice
        // above.
        lessonRedInteractiveRoot.transform.localScale = new Vector3(lessonRedInteractiveScale, lessonRedInteractiveScale, 1f);

        // Each lab root is active only for its own kind, so leaving a lab stage hides it again.
        lessonRedRatioRoot.SetActive(ratioLabKind);
        lessonRedAlgebraRoot.SetActive(algebraLabKind);
        // Basic kinds reset the root to its default height here, and the lab kinds skip this
        // reset.
        if (!ratioLabKind && !algebraLabKind) SetInteractiveRootHeight(lessonRedInteractiveRootDefaultHeight);
        // One kind can activate more than one root. DivisionSharer and DivisionGrouper show the
        // subtraction root for the objects and the group-boxes root for the containers. An
        // unmatched kind leaves all of these roots hidden.
        lessonRedInteractiveFieldImage.gameObject.SetActive(
            stage.WidgetKind == "ObjectCounter" || stage.WidgetKind == "EstimationField");
        lessonRedPlaceValueRoot.SetActive(stage.WidgetKind == "PlaceValueColumns");
        lessonRedOrdererRoot.SetActive(stage.WidgetKind == "NumberOrderer"
            || stage.WidgetKind == "IntegerSorter");
        lessonRedSkipCountRoot.SetActive(stage.WidgetKind == "SkipCountLine"
            || stage.WidgetKind == "PrimeTest" || stage.WidgetKind == "SquareBuilder");
        lessonRedRoundingRoot.SetActive(stage.WidgetKind == "RoundingLine");
        lessonRedAdditionRoot.SetActive(stage.WidgetKind == "AdditionCombiner"
            || stage.WidgetKind == "WordProblemOperation" || stage.WidgetKind == "NumberCompare");
        lessonRedSubtractionRoot.SetActive(stage.WidgetKind == "SubtractionRemover"
            || stage.WidgetKind == "EvenOddPairer" || stage.WidgetKind == "DivisionSharer"
            || stage.WidgetKind == "DivisionGrouper");
        lessonRedStepRevealRoot.SetActive(stage.WidgetKind == "PatternMachine"
            || stage.WidgetKind == "MentalMathChain" || stage.WidgetKind == "ExponentBuilder" || stage.WidgetKind == "CubeLayers"
            || stage.WidgetKind == "OrderOfOperations");
        lessonRedGroupBoxesRoot.SetActive(stage.WidgetKind == "EqualGroups"
            || stage.WidgetKind == "DivisionSharer" || stage.WidgetKind == "DivisionGrouper");
        // The multiplication table and the integer widgets share the same grid; only the
        // multiplication table shows the column header row.
        lessonRedMultGridHeaderContainer.SetActive(stage.WidgetKind == "MultiplicationGrid"
            || stage.WidgetKind == "IntegerLine" || stage.WidgetKind == "OppositeMirror");
        lessonRedMultGridColHeaderRow.SetActive(stage.WidgetKind == "MultiplicationGrid");
        // GCFFinder and LCMFinder use the two-row layout, one row per compared number.
        lessonRedTwoRowRoot.SetActive(stage.WidgetKind == "GCFFinder" || stage.WidgetKind == "LCMFinder");

        // These counters are zeroed for every stage, not only the kind that uses them. Switching
        // between kinds therefore never carries progress over.
        subtractionRemovedCount = 0;
        // -1 marks that no sorter number is currently selected.
        integerSorterSelectedIndex = -1;
        integerSorterSortedCount = 0;
        twoRowFoundCount = 0;
        equalGroupsCountedCount = 0;
        divisionPlacedCount = 0;
        divisionGrouperPlacedInCurrent = 0;
        divisionGrouperCurrentCrate = 0;
        // Every entry of the fill array is cleared, not only the boxes this stage shows.
        for (int i = 0; i < divisionBoxFillCounts.Length; i++) divisionBoxFillCounts[i] = 0;

        // Exactly one branch runs. A kind matching none of them gets only the shared resets and
        // root toggles above.
        if (ratioLabKind)
        {
            StartRatioLabWidget(stage);
        }
        else if (algebraLabKind)
        {
            StartAlgebraLabWidget(stage);
        }
        else if (stage.WidgetKind == "ObjectCounter")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.text = "Click each object to count it.";

            // The positions are on a 0 to 100 scale, since each one is divided by 100 below to
            // become an anchor.
            Vector2[] objectPositions = ScatterObjectPositions(stage.WidgetObjectCount);

            for (int i = 0; i < lessonRedInteractiveObjects.Count; i++)
            {
                // Pool objects past the stage's count are hidden and made non-interactable, so
                // leftovers from a larger earlier stage cannot be clicked.
                bool shouldShow = i < stage.WidgetObjectCount;
                lessonRedInteractiveObjects[i].SetActive(shouldShow);
                lessonRedInteractiveObjectButtons[i].interactable = shouldShow;

                if (shouldShow)
                {
                    ConfigureVisualIcon(lessonRedInteractiveObjects[i], stage.VisualIconKind);
                    // Reset clip-state fading back to fully opaque for reuse.
                    Image body = lessonRedInteractiveObjects[i].transform.Find("Body").GetComponent<Image>();
                    body.color = new Color(body.color.r, body.color.g, body.color.b, 1f);
                    RectTransform objectRect = (RectTransform)lessonRedInteractiveObjects[i].transform;
                    Vector2 p = objectPositions[i];
                    // The y value is flipped because UI anchors run upward from the bottom while
                    // the positions run downward from the top. For example, p = (25, 10) gives
                    // anchor (0.25, 0.9). Setting min and max to the same anchor with a zero
                    // anchoredPosition centres the object on that point.
                    Vector2 anchor = new Vector2(p.x / 100f, 1f - p.y / 100f);
                    objectRect.anchorMin = anchor;
                    objectRect.anchorMax = anchor;
                    objectRect.anchoredPosition = Vector2.zero;
                }
            }
        }
        else if (stage.WidgetKind == "EstimationField")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.text = "About how many objects are there?";

            // These are scattered the same way as ObjectCounter. Only the interactivity and the
            // choice row below differ.
            Vector2[] estimationPositions = ScatterObjectPositions(stage.WidgetObjectCount);

            for (int i = 0; i < lessonRedInteractiveObjects.Count; i++)
            {
                bool shouldShow = i < stage.WidgetObjectCount;
                lessonRedInteractiveObjects[i].SetActive(shouldShow);
                // Quick-look phase: no per-object counting here.
                lessonRedInteractiveObjectButtons[i].interactable = false;

                if (shouldShow)
                {
                    ConfigureVisualIcon(lessonRedInteractiveObjects[i], stage.VisualIconKind);
                    Image body = lessonRedInteractiveObjects[i].transform.Find("Body").GetComponent<Image>();
                    // As in ObjectCounter, alpha goes back to 1 so objects faded in an earlier
                    // stage reappear fully.
                    body.color = new Color(body.color.r, body.color.g, body.color.b, 1f);
                    RectTransform objectRect = (RectTransform)lessonRedInteractiveObjects[i].transform;
                    Vector2 p = estimationPositions[i];
                    Vector2 anchor = new Vector2(p.x / 100f, 1f - p.y / 100f);
                    objectRect.anchorMin = anchor;
                    objectRect.anchorMax = anchor;
                    objectRect.anchoredPosition = Vector2.zero;
                }
            }

            // The estimate is answered through the shared choice row, filled from the stage's
            // choices.
            lessonRedChoiceListRoot.SetActive(true);
            PopulateChoiceRow(stage.Choices);
        }
        else if (stage.WidgetKind == "NumberCompare")
        {
            // NumberCompare reuses the two addition columns. WidgetLower and WidgetUpper are the
            // sizes of the left and right groups, and the combine button and result label stay
            // hidden because the choice row carries the answer.
            int leftCount = stage.WidgetLower;
            int rightCount = stage.WidgetUpper;
            ConfigureAdditionGroup(lessonRedAdditionGroupAIcons, leftCount, stage.VisualIconKind);
            ConfigureAdditionGroup(lessonRedAdditionGroupBIcons, rightCount, stage.VisualIconKind);
            lessonRedAdditionReadoutA.text = leftCount.ToString();
            lessonRedAdditionReadoutB.text = rightCount.ToString();
            lessonRedAdditionColumnB.SetActive(true);
            lessonRedAdditionButton.gameObject.SetActive(false);
            lessonRedAdditionResultLabel.gameObject.SetActive(false);
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(false);

            lessonRedChoiceListRoot.SetActive(true);
            PopulateChoiceRow(stage.Choices);
        }
        else if (stage.WidgetKind == "EvenOddPairer")
        {
            // The readout is hidden here, so the icons and the judgment button make up the whole
            // widget.
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(false);

            for (int i = 0; i < lessonRedSubtractionObjects.Count; i++)
            {
                bool shouldShow = i < stage.WidgetObjectCount;
                lessonRedSubtractionObjects[i].SetActive(shouldShow);
                // Objects aren't tappable here -- the judgment button carries the interaction.
                lessonRedSubtractionObjectButtons[i].interactable = false;
                if (shouldShow)
                {
                    ConfigureVisualIcon(lessonRedSubtractionObjects[i], stage.VisualIconKind);
                    Image body = lessonRedSubtractionObjects[i].transform.Find("Body").GetComponent<Image>();
                    body.color = new Color(body.color.r, body.color.g, body.color.b, 1f);
                }
            }

            // EvenOddPairer shows this button. Every other kind in this file that uses the
            // subtraction objects hides it explicitly.
            lessonRedEvenOddButton.gameObject.SetActive(true);
        }
        else if (stage.WidgetKind == "PrimeTest")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            // The dimmed colour and the 22-point size set here are overwritten or reset by later
            // stages.
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedInteractiveReadoutLabel.text = "Is " + stage.WidgetValue + " prime? Tap each number "
                + "to test it:\nif " + stage.WidgetValue + " divides by it with nothing left over, "
                + "it is a factor.";
            lessonRedInteractiveReadoutLabel.fontSize = 22;
            // The prime test restarts with nothing tested and no divisor found.
            primeTestTestedCount = 0;
            primeTestAnyDivides = false;

            // The button row hosts the tests as larger tappable pills, and the row's slot
            // grows to fit them.
            int[] primeTests = stage.WidgetNumbers;
            // A null number list shows zero test buttons instead of failing.
            int primeTestCount = primeTests != null ? primeTests.Length : 0;
            for (int i = 0; i < lessonRedSkipCountButtons.Count; i++)
            {
                bool shouldShow = i < primeTestCount;
                lessonRedSkipCountButtons[i].gameObject.SetActive(shouldShow);
                lessonRedSkipCountButtons[i].interactable = shouldShow;
                lessonRedSkipCountImages[i].color = OuzoPanelLight;
                if (shouldShow)
                {
                    LayoutElement primeLayout = lessonRedSkipCountButtons[i].GetComponent<LayoutElement>();
                    if (primeLayout != null)
                    {
                        primeLayout.preferredWidth = 110f;
                        primeLayout.minWidth = 110f;
                        primeLayout.preferredHeight = 96f;
                        primeLayout.minHeight = 96f;
                    }
                    lessonRedSkipCountLabels[i].fontSize = 22;
                    // Trace: WidgetValue 21 with tests {2, 3, 5} gives labels such as "21 ÷ 3",
                    // with "tap me" at 70% size on a second line. That second line relies on
                    // richText being enabled at the top.
                    lessonRedSkipCountLabels[i].text = stage.WidgetValue + " ÷ " + primeTests[i] + "\n<size=70%>tap me</size>";
                    lessonRedSkipCountLabels[i].color = OuzoText;
                }
            }

            // The row height becomes 104, enough for the 96-pixel pills set above.
            lessonRedSkipCountRoot.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 104f);
        }
        // Step-by-step reveal kinds: patterns, a running mental-math chain, exponents as
        // repeated multiplication, a cube built layer by layer, and order of operations.
        else if (stage.WidgetKind == "PatternMachine"
            || stage.WidgetKind == "MentalMathChain"
            || stage.WidgetKind == "ExponentBuilder"
            || stage.WidgetKind == "CubeLayers"
            || stage.WidgetKind == "OrderOfOperations")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(false);
            // The reveal restarts at step 0, and the log shows whatever StepRevealLog returns for
            // step 0. The current-step label stays hidden and empty until a step is revealed.
            stepRevealIndex = 0;
            lessonRedStepRevealCurrentLabel.text = "";
            lessonRedStepRevealCurrentLabel.gameObject.SetActive(false);
            lessonRedStepRevealLogLabel.text = StepRevealLog(stage, 0);
            lessonRedStepRevealButton.interactable = true;
            // PatternMachine labels the button "Reveal Next →", and every other step-reveal kind
            // uses "Next Step →".
            lessonRedStepRevealButtonLabel.text = stage.WidgetKind == "PatternMachine"
                ? "Reveal Next →" : "Next Step →";
            // The continue button is hidden when the reveal begins.
            lessonRedContinueButtonRoot.SetActive(false);
        }
        // Square or cube root: the prompt shows the radical and the choices are plain integers.
        else if (stage.WidgetKind == "RootFinder")
        {
            // WidgetLower 3 selects a cube root, and any other value gives a square root. Trace:
            // Value 27 with Lower 3 gives "∛27 = ?  What number, multiplied by itself twice, gives
            // 27?".
            string finderRadicalSign = stage.WidgetLower == 3 ? "∛" : "√";
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedInteractiveReadoutLabel.text = finderRadicalSign + stage.WidgetValue + " = ?  What number"
                + (stage.WidgetLower == 3 ? ", multiplied by itself twice," : ", multiplied by itself,")
                + " gives " + stage.WidgetValue + "?";
            lessonRedChoiceListRoot.SetActive(true);
            PopulateChoiceRow(stage.Choices);
        }
        // Squaring by area: click each side length to grow the square.
        else if (stage.WidgetKind == "SquareBuilder")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedInteractiveReadoutLabel.text = "Click each side length to grow the square.";
            int[] sides = stage.WidgetNumbers;
            // A null list of side lengths shows no buttons.
            int sideCount = sides != null ? sides.Length : 0;
            for (int i = 0; i < lessonRedSkipCountButtons.Count; i++)
            {
                bool shouldShow = i < sideCount;
                lessonRedSkipCountButtons[i].gameObject.SetActive(shouldShow);
                lessonRedSkipCountButtons[i].interactable = shouldShow;
                lessonRedSkipCountImages[i].color = OuzoPanelLight;
                if (shouldShow)
                {
                    // Unlike PrimeTest, the buttons keep the 46-pixel squares restored at the top,
                    // showing just the side length.
                    lessonRedSkipCountLabels[i].text = sides[i].ToString();
                    lessonRedSkipCountLabels[i].color = OuzoText;
                }
            }
        }
        // Integers: a number line from the lower to the upper bound, with zero highlighted.
        else if (stage.WidgetKind == "IntegerLine" || stage.WidgetKind == "OppositeMirror")
        {
            int lowVal = stage.WidgetLower;
            int highVal = stage.WidgetUpper;
            // Trace: bounds -5 to 5 give 11 cells and a constraint count of 11. Bounds -8 to 8
            // give 17 cells, but the constraint is clamped to 13. If upper is below lower, the
            // count is 0 and the constraint is held at 1.
            int gridCount = Mathf.Max(0, highVal - lowVal + 1);
            lessonRedMultGridLayout.constraintCount = Mathf.Clamp(gridCount, 1, 13);
            lessonRedMultGridLayout.cellSize = new Vector2(48f, 48f);
            lessonRedMultGridLayout.spacing = new Vector2(6f, 6f);
            RectTransform cellContainerRect = lessonRedMultGridHeaderContainer.GetComponent<RectTransform>();
            // Defaults are captured only before the first change. Repeated integer stages
            // therefore never overwrite them with the already-shrunk 52 and 48.
            if (!multGridContainerDefaultHeight.HasValue) multGridContainerDefaultHeight = cellContainerRect.sizeDelta.y;
            if (!multGridRootDefaultPreferredHeight.HasValue)
                multGridRootDefaultPreferredHeight = lessonRedMultGridRoot.GetComponent<LayoutElement>().preferredHeight;
            // The container is shrunk to one 52-pixel row for the 48-pixel cells. The top of the
            // method undoes this on the next stage.
            cellContainerRect.sizeDelta = new Vector2(cellContainerRect.sizeDelta.x, 52f);
            lessonRedMultGridRoot.GetComponent<LayoutElement>().preferredHeight = 48f;
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedInteractiveReadoutLabel.text = stage.WidgetKind == "OppositeMirror"
                ? "Click " + stage.WidgetValue + " to find its opposite."
                : "Click " + stage.WidgetValue + " on the number line.";
            for (int i = 0; i < lessonRedMultGridCells.Count; i++)
            {
                bool show = i < gridCount;
                lessonRedMultGridCells[i].SetActive(show);
                lessonRedMultGridButtons[i].interactable = show;
                if (show)
                {
                    // Cell i shows lowVal + i, so with a lower bound of -3, cell 3 reads 0. The
                    // zero cell is tinted gold at 35% alpha, and every other cell uses the plain
                    // panel colour.
                    int number = lowVal + i;
                    lessonRedMultGridLabels[i].text = number.ToString();
                    lessonRedMultGridImages[i].color = number == 0
                        ? new Color(OuzoGoldBright.r, OuzoGoldBright.g, OuzoGoldBright.b, 0.35f)
                        : OuzoPanelLight;
                }
            }
        }
        // GCF / LCM: two rows to compare. GCF uses the stage's factor lists; LCM builds the
        // first multiples of each number.
        else if (stage.WidgetKind == "GCFFinder" || stage.WidgetKind == "LCMFinder")
        {
            // In both modes WidgetValue and WidgetLower are the two numbers being compared. GCF
            // rows come ready-made from WidgetDigits and WidgetNumbers, and a null list becomes an
            // empty row.
            bool commonFactors = stage.WidgetKind == "GCFFinder";
            int wA = stage.WidgetValue;
            int wB = stage.WidgetLower;
            lessonRedTwoRowLabelA.text = (commonFactors ? "Factors of " : "Multiples of ") + wA;
            lessonRedTwoRowLabelB.text = (commonFactors ? "Factors of " : "Multiples of ") + wB;
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedInteractiveReadoutLabel.text = commonFactors
                ? "Click the numbers that appear in BOTH lists."
                : "Click the smallest number that appears in both lists.";
            int[] rowA;
            int[] rowB;
            if (commonFactors)
            {
                rowA = stage.WidgetDigits ?? new int[0];
                rowB = stage.WidgetNumbers ?? new int[0];
            }
            else
            {
                // Trace: values 4 and 6 with WidgetUpper 5 give rows 4, 8, 12, 16, 20 and 6, 12,
                // 18, 24, 30. A WidgetUpper of 0 or less still builds one multiple per row.
                int multupTo = Mathf.Max(1, stage.WidgetUpper);
                rowA = new int[multupTo];
                rowB = new int[multupTo];
                for (int i = 0; i < multupTo; i++) { rowA[i] = wA * (i + 1); rowB[i] = wB * (i + 1); }
            }
            // Row entries beyond the button pool are not shown. Buttons beyond the row are hidden
            // and disabled.
            for (int i = 0; i < lessonRedTwoRowButtonsA.Count; i++)
            {
                bool show = i < rowA.Length;
                lessonRedTwoRowButtonsA[i].gameObject.SetActive(show);
                lessonRedTwoRowButtonsA[i].interactable = show;
                lessonRedTwoRowImagesA[i].color = OuzoPanelLight;
                if (show) lessonRedTwoRowLabelsA[i].text = rowA[i].ToString();
            }
            for (int i = 0; i < lessonRedTwoRowButtonsB.Count; i++)
            {
                bool show = i < rowB.Length;
                lessonRedTwoRowButtonsB[i].gameObject.SetActive(show);
                lessonRedTwoRowButtonsB[i].interactable = show;
                lessonRedTwoRowImagesB[i].color = OuzoPanelLight;
                if (show) lessonRedTwoRowLabelsB[i].text = rowB[i].ToString();
            }
        }
        else if (stage.WidgetKind == "IntegerSorter")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedInteractiveReadoutLabel.text = "Click a number, then click the correct portal.";

            int[] values = stage.WidgetNumbers;
            int count = values != null ? values.Length : 0;
            for (int i = 0; i < lessonRedOrdererPoolButtons.Count; i++)
            {
                bool show = i < count;
                lessonRedOrdererPoolButtons[i].gameObject.SetActive(show);
                lessonRedOrdererPoolButtons[i].interactable = show;
                lessonRedOrdererPoolImages[i].color = OuzoPanelLight;
                lessonRedOrdererPoolOutlines[i].effectColor = OuzoBorderBright;
                if (show)
                {
                    int value = values[i];
                    // Positive values get a "+" sign, while zero and negatives print as they are:
                    // 3 shows "+3", -2 shows "-2", and 0 shows "0".
                    lessonRedOrdererPoolLabels[i].text = (value > 0 ? "+" : "") + value;
                }
            }
            // The sorter reuses the orderer's pool but not its slots. Every slot label is hidden,
            // and the portals stand in for them.
            foreach (TextMeshProUGUI label in lessonRedOrdererSlotLabels) label.gameObject.SetActive(false);
            lessonRedSorterPortalsRoot.SetActive(true);
        }
        // Equal groups: one box per group, each filled with the per-group icon count.
        else if (stage.WidgetKind == "EqualGroups")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.text = "Click each group to count it.";
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;

            // Trace: WidgetLower 3 and WidgetUpper 4 show three boxes, each with its first four
            // icons visible and the rest hidden.
            int groupsCount = stage.WidgetLower;
            int perGroup = stage.WidgetUpper;
            for (int i = 0; i < lessonRedGroupBoxes.Count; i++)
            {
                bool show = i < groupsCount;
                lessonRedGroupBoxes[i].SetActive(show);
                lessonRedGroupBoxButtons[i].interactable = show;
                lessonRedGroupBoxOutlines[i].effectColor = OuzoBorderBright;

                if (show)
                {
                    List<GameObject> icons = lessonRedGroupBoxIcons[i];
                    for (int ii = 0; ii < icons.Count; ii++)
                    {
                        bool showIcon = ii < perGroup;
                        icons[ii].SetActive(showIcon);
                        if (showIcon) ConfigureVisualIcon(icons[ii], stage.VisualIconKind);
                    }
                }
            }
        }
        else if (stage.WidgetKind == "MultiplicationGrid")
        {
            // One row of Value cells; the column header is numbered 1..Value with the
            // target column highlighted.
            int factor = stage.WidgetValue;
            int lower = stage.WidgetLower;
            int upper = stage.WidgetUpper;
            // The constraint is held at 1 or more so a factor of 0 still gives a valid grid
            // constraint.
            lessonRedMultGridLayout.constraintCount = Mathf.Max(1, factor);
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            // The prompt uses WidgetLower and WidgetUpper, while the cell count comes from
            // WidgetValue. Trace: lower 3 and upper 4 read "This is the 3 times table -- tap the
            // column for 3 × 4." with header column 4 in coral.
            lessonRedInteractiveReadoutLabel.text = "This is the " + lower + " times table -- tap the column for " + lower + " × " + upper + ".";
            int cellCount = factor;
            for (int i = 0; i < lessonRedMultGridCells.Count; i++)
            {
                bool show = i < cellCount;
                lessonRedMultGridCells[i].SetActive(show);
                lessonRedMultGridButtons[i].interactable = show;
                lessonRedMultGridImages[i].color = OuzoPanelLight;
                // Cells start as "?".
                if (show) lessonRedMultGridLabels[i].text = "?";
            }
            for (int i = 0; i < lessonRedMultGridColHeaderLabels.Count; i++)
            {
                bool show = i < factor;
                int colValue = i + 1;
                lessonRedMultGridColHeaderLabels[i].gameObject.SetActive(show);
                if (show)
                {
                    lessonRedMultGridColHeaderLabels[i].text = colValue.ToString();
                    lessonRedMultGridColHeaderLabels[i].color = colValue == upper ? OuzoCoralBright : OuzoTextDim;
                }
            }
            // This pass comes after the loop that paints every cell PanelLight, so the coral 12%
            // tint on the target column is not overwritten. If WidgetUpper falls outside 1 to
            // WidgetValue, no cell is tinted.
            for (int i = 0; i < cellCount; i++)
                if (i + 1 == upper)
                    lessonRedMultGridImages[i].color = new Color(OuzoCoralBright.r, OuzoCoralBright.g, OuzoCoralBright.b, 0.12f);
        }
        else if (stage.WidgetKind == "DivisionSharer")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.text = "Click each object to share it equally into the containers.";
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedEvenOddButton.gameObject.SetActive(false);

            int objectCount = stage.WidgetObjectCount;
            // WidgetLower sets the number of containers. They start empty with every icon hidden,
            // and their buttons stay disabled because the objects are what get clicked.
            int boxCount = stage.WidgetLower;

            for (int i = 0; i < lessonRedSubtractionObjects.Count; i++)
            {
                bool showObject = i < objectCount;
                lessonRedSubtractionObjects[i].SetActive(showObject);
                lessonRedSubtractionObjectButtons[i].interactable = showObject;
                if (showObject)
                {
                    ConfigureVisualIcon(lessonRedSubtractionObjects[i], stage.VisualIconKind);
                    Image body = lessonRedSubtractionObjects[i].transform.Find("Body").GetComponent<Image>();
                    body.color = new Color(body.color.r, body.color.g, body.color.b, 1f);
                }
            }

            for (int i = 0; i < lessonRedGroupBoxes.Count; i++)
            {
                bool showBox = i < boxCount;
                lessonRedGroupBoxes[i].SetActive(showBox);
                lessonRedGroupBoxButtons[i].interactable = false;
                lessonRedGroupBoxOutlines[i].effectColor = OuzoBorderBright;
                if (showBox)
                {
                    foreach (GameObject icon in lessonRedGroupBoxIcons[i]) icon.SetActive(false);
                }
            }
        }
        else if (stage.WidgetKind == "DivisionGrouper")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.text = "Click " + stage.WidgetLower + " objects at a time to fill each crate.";
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedEvenOddButton.gameObject.SetActive(false);

            int objectCount = stage.WidgetObjectCount;
            int groupsSize = Mathf.Max(1, stage.WidgetLower);
            // Crate count is a ceiling division. 14 objects in groups of 4 give (14 + 3) / 4 = 4
            // crates, the last one partial. Holding the group size at 1 or more avoids dividing by
            // zero when WidgetLower is 0.
            int boxCount = (objectCount + groupsSize - 1) / groupsSize;

            for (int i = 0; i < lessonRedSubtractionObjects.Count; i++)
            {
                bool showObject = i < objectCount;
                lessonRedSubtractionObjects[i].SetActive(showObject);
                lessonRedSubtractionObjectButtons[i].interactable = showObject;
                if (showObject)
                {
                    ConfigureVisualIcon(lessonRedSubtractionObjects[i], stage.VisualIconKind);
                    Image body = lessonRedSubtractionObjects[i].transform.Find("Body").GetComponent<Image>();
                    body.color = new Color(body.color.r, body.color.g, body.color.b, 1f);
                }
            }

            for (int i = 0; i < lessonRedGroupBoxes.Count; i++)
            {
                bool showBox = i < boxCount;
                lessonRedGroupBoxes[i].SetActive(showBox);
                lessonRedGroupBoxButtons[i].interactable = false;
                lessonRedGroupBoxOutlines[i].effectColor = OuzoBorderBright;
                if (showBox)
                {
                    foreach (GameObject icon in lessonRedGroupBoxIcons[i]) icon.SetActive(false);
                }
            }
        }
        else if (stage.WidgetKind == "PlaceValueColumns")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.text = "Click each digit to reveal its place value.";

            int[] digits = stage.WidgetDigits;
            // A null digit list shows no place-value buttons.
            int digitCount = digits != null ? digits.Length : 0;
            for (int i = 0; i < lessonRedPlaceValueButtons.Count; i++)
            {
                bool showDigit = i < digitCount;
                lessonRedPlaceValueButtons[i].gameObject.SetActive(showDigit);
                lessonRedPlaceValueButtons[i].interactable = showDigit;
                lessonRedPlaceValueImages[i].color = OuzoPanelLight;
                lessonRedPlaceValueOutlines[i].effectColor = OuzoBorderBright;
                if (showDigit)
                {
                    lessonRedPlaceValueDigitLabels[i].text = digits[i].ToString();
                    lessonRedPlaceValueDigitLabels[i].color = OuzoText;
                    // Each place value starts hidden behind "?" in dim text.
                    lessonRedPlaceValueRevealLabels[i].text = "?";
                    lessonRedPlaceValueRevealLabels[i].color = OuzoTextDim;
                }
            }
        }
        else if (stage.WidgetKind == "NumberOrderer")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.text = "Click the numbers from smallest to largest.";

            // The placement count and the hidden portals reset here, because IntegerSorter uses
            // the same pool and shows the portals.
            ordererPlacedCount = 0;
            lessonRedSorterPortalsRoot.SetActive(false);
            int[] values = stage.WidgetNumbers;
            int count = values != null ? values.Length : 0;
            // A sorted copy holds the expected click order. Cloning keeps stage.WidgetNumbers in
            // its original order for the pool labels below. For example, {7, 2, 9} displays 7, 2,
            // 9, while the copy holds 2, 7, 9.
            ordererSortedValues = count > 0 ? (int[])stage.WidgetNumbers.Clone() : new int[0];
            System.Array.Sort(ordererSortedValues);

            for (int i = 0; i < lessonRedOrdererPoolButtons.Count; i++)
            {
                bool show = i < count;
                lessonRedOrdererPoolButtons[i].gameObject.SetActive(show);
                lessonRedOrdererPoolButtons[i].interactable = show;
                lessonRedOrdererPoolImages[i].color = OuzoPanelLight;
                lessonRedOrdererPoolOutlines[i].effectColor = OuzoBorderBright;
                if (show)
                {
                    lessonRedOrdererPoolLabels[i].text = stage.WidgetNumbers[i].ToString();
                    lessonRedOrdererPoolLabels[i].color = OuzoText;
                }
            }
            // There is one slot per value, each showing a dash placeholder. Extra slots are
            // hidden.
            for (int s = 0; s < lessonRedOrdererSlotLabels.Count; s++)
            {
                lessonRedOrdererSlotLabels[s].gameObject.SetActive(s < count);
                lessonRedOrdererSlotLabels[s].text = "—";
                lessonRedOrdererSlotLabels[s].color = OuzoTextDim;
            }
        }
        else if (stage.WidgetKind == "SkipCountLine")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            // WidgetObjectCount is the step size shown in the prompt, and WidgetNumbers holds the
            // positions on the line.
            lessonRedInteractiveReadoutLabel.text = "Click each number in order, skip counting by " + stage.WidgetObjectCount + ".";

            // The expected index restarts at 0, the first position.
            skipCountNextExpected = 0;
            int[] positions = stage.WidgetNumbers;
            int positionCount = positions != null ? positions.Length : 0;
            for (int i = 0; i < lessonRedSkipCountButtons.Count; i++)
            {
                bool show = i < positionCount;
                lessonRedSkipCountButtons[i].gameObject.SetActive(show);
                lessonRedSkipCountButtons[i].interactable = show;
                lessonRedSkipCountImages[i].color = OuzoPanelLight;
                lessonRedSkipCountOutlines[i].effectColor = OuzoBorderBright;
                if (show)
                {
                    lessonRedSkipCountLabels[i].text = stage.WidgetNumbers[i].ToString();
                    lessonRedSkipCountLabels[i].color = OuzoText;
                }
            }
        }
        else if (stage.WidgetKind == "RoundingLine")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.text = "Which is " + stage.WidgetValue + " closer to?";
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;

            lessonRedRoundingLowerLabel.text = stage.WidgetLower.ToString();
            lessonRedRoundingUpperLabel.text = stage.WidgetUpper.ToString();
            lessonRedRoundingLowerButton.interactable = true;
            lessonRedRoundingUpperButton.interactable = true;

            lessonRedRoundingMarkerLabel.text = stage.WidgetValue.ToString();
            // Equal bounds give 0 instead of dividing by zero. Values outside the bounds are
            // clamped to the rail ends. Trace: bounds 40 to 50 with value 47 give frac 0.7 and
            // xAnchor 0.15 + 0.49 = 0.64.
            float frac = stage.WidgetUpper == stage.WidgetLower
                ? 0f
                : Mathf.Clamp01((float)(stage.WidgetValue - stage.WidgetLower) / (stage.WidgetUpper - stage.WidgetLower));
            // Map 0..1 across an inset range so the marker doesn't clip the rail edges.
            float xAnchor = 0.15f + frac * 0.7f;
            lessonRedRoundingMarkerRect.anchorMin = new Vector2(xAnchor, 1f);
            lessonRedRoundingMarkerRect.anchorMax = new Vector2(xAnchor, 1f);
        }
        else if (stage.WidgetKind == "AdditionCombiner")
        {
            // The readout is hidden here, and the two group readouts and the combine button carry
            // the widget.
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(false);

            int leftCount = stage.WidgetLower;
            int rightCount = stage.WidgetUpper;
            ConfigureAdditionGroup(lessonRedAdditionGroupAIcons, leftCount, stage.VisualIconKind);
            ConfigureAdditionGroup(lessonRedAdditionGroupBIcons, rightCount, stage.VisualIconKind);
            lessonRedAdditionReadoutA.text = leftCount.ToString();
            lessonRedAdditionReadoutB.text = rightCount.ToString();

            lessonRedAdditionColumnB.SetActive(true);
            lessonRedAdditionButton.gameObject.SetActive(true);
            lessonRedAdditionButton.interactable = true;
            // The combine button is re-enabled and relabelled each stage. The result label stays
            // hidden until the groups are combined.
            lessonRedAdditionButtonLabel.text = "Combine the Groups →";
            lessonRedAdditionResultLabel.gameObject.SetActive(false);
        }
        else if (stage.WidgetKind == "WordProblemOperation")
        {
            // WordProblemOperation shows the two groups the same way as AdditionCombiner, but the
            // answer goes through the choice row instead of the combine button.
            int leftCount = stage.WidgetLower;
            int rightCount = stage.WidgetUpper;
            ConfigureAdditionGroup(lessonRedAdditionGroupAIcons, leftCount, stage.VisualIconKind);
            ConfigureAdditionGroup(lessonRedAdditionGroupBIcons, rightCount, stage.VisualIconKind);
            lessonRedAdditionReadoutA.text = leftCount.ToString();
            lessonRedAdditionReadoutB.text = rightCount.ToString();

            lessonRedAdditionColumnB.SetActive(true);
            lessonRedAdditionButton.gameObject.SetActive(false);
            lessonRedAdditionResultLabel.gameObject.SetActive(false);

            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            lessonRedInteractiveReadoutLabel.text = "Which operation should we use?";

            // Reuse the standard judgment-row for the multi-choice plumbing.
            lessonRedChoiceListRoot.SetActive(true);
            PopulateChoiceRow(stage.Choices);
        }
        else if (stage.WidgetKind == "SubtractionRemover")
        {
            lessonRedInteractiveReadoutLabel.gameObject.SetActive(true);
            lessonRedInteractiveReadoutLabel.color = OuzoTextDim;
            // CorrectIndex is used here as the number of objects to remove. For example, 8 objects
            // with CorrectIndex 3 reads "Click 3 objects to remove them.".
            lessonRedInteractiveReadoutLabel.text = "Click " + stage.CorrectIndex + " objects to remove them.";

            lessonRedEvenOddButton.gameObject.SetActive(false);

            for (int i = 0; i < lessonRedSubtractionObjects.Count; i++)
            {
                bool shouldShow = i < stage.WidgetObjectCount;
                lessonRedSubtractionObjects[i].SetActive(shouldShow);
                // Unlike EvenOddPairer, these objects are clickable, since removing them is the
                // interaction.
                lessonRedSubtractionObjectButtons[i].interactable = shouldShow;

                if (shouldShow)
                {
                    ConfigureVisualIcon(lessonRedSubtractionObjects[i], stage.VisualIconKind);
                    // Reset clip-state fading back to fully opaque for reuse.
                    Image body = lessonRedSubtractionObjects[i].transform.Find("Body").GetComponent<Image>();
                    body.color = new Color(body.color.r, body.color.g, body.color.b, 1f);
                }
            }
        }
    }
}
