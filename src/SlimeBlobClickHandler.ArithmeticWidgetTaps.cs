/*
 * Handles taps and clicks on the interactive arithmetic widgets of the current lesson stage, which
 * is read from currentLessonStages at currentStageIndex. Each handler first checks that the stage
 * is Interactive and of its WidgetKind. It then ignores taps that are out of range, on disabled
 * buttons, or on a stage already answered. A correct tap disables and tints its button and updates
 * a readout label. Once the widget is finished, the handler sets currentStageAnsweredCorrectly and
 * enables the continue button. Two handlers act as routers: object taps go on to the division
 * handlers, and grid-cell taps go to the integer-line and opposite-mirror handlers. Progress
 * across taps is kept in shared fields such as twoRowFoundCount, stepRevealIndex and the division
 * counters, which these handlers only advance, so each widget relies on them holding their start
 * values when its stage begins.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // Opposite Mirror tick handlers.

    private void OnOppositeMirrorTickTapped(int index)
    {
        // Has no null or kind check of its own, because OnMultiplicationGridCellTapped, which
        // routes here, has already checked both. Wrong ticks return silently with no feedback, so
        // only the correct tick changes anything.
        var stage = currentLessonStages[currentStageIndex];
        if (index < 0 || index >= lessonRedMultGridButtons.Count) return;
        if (!lessonRedMultGridButtons[index].interactable) return;
        if (currentStageAnsweredCorrectly) return;
        int min = stage.WidgetLower;
        // A tick index maps to a number by offset from WidgetLower: with WidgetLower = -5, index 2
        // is -3. Only the tick equal to WidgetValue is accepted.
        int value = min + index;
        if (value != stage.WidgetValue) return;

        lessonRedMultGridButtons[index].interactable = false;
        lessonRedMultGridImages[index].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f);
        // This is the index of the tick showing -value, which is -value - min and expands to -2 *
        // min - index. With min = -5 and index 2 (value -3) it gives 8, the tick for 3. The bounds
        // and activeSelf check skip a mirror tick that lies outside the line or is hidden.
        int oppIndex = -2 * min - index;
        if (oppIndex >= 0 && oppIndex < lessonRedMultGridButtons.Count &&
            lessonRedMultGridButtons[oppIndex].gameObject.activeSelf)
        {
            lessonRedMultGridButtons[oppIndex].interactable = false;
            lessonRedMultGridImages[oppIndex].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f);
        }
        lessonRedInteractiveReadoutLabel.text = "The opposite of " + value + " is " + (-value) + ".";
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    /// <summary>
    /// Serves both the GCF and LCM finders, which lay out two rows of number tiles. isRowA picks
    /// which row's buttons, images and labels are used, and the opposite row is updated alongside.
    /// </summary>
    private void OnTwoRowTileTapped(bool isRowA, int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive) return;
        bool isGcf = stage.WidgetKind == "GCFFinder";
        bool isLcm = stage.WidgetKind == "LCMFinder";
        if (!isGcf && !isLcm) return;
        if (currentStageAnsweredCorrectly) return;
        var buttons = isRowA ? lessonRedTwoRowButtonsA : lessonRedTwoRowButtonsB;
        var images = isRowA ? lessonRedTwoRowImagesA : lessonRedTwoRowImagesB;
        var labels = isRowA ? lessonRedTwoRowLabelsA : lessonRedTwoRowLabelsB;
        if (index < 0 || index >= buttons.Count || !buttons[index].gameObject.activeSelf) return;
        if (!buttons[index].interactable) return;
        // Tile labels must hold plain integer text, since int.Parse throws on anything else.
        int value = int.Parse(labels[index].text);

        if (isGcf)
        {
            int[] digits = stage.WidgetDigits ?? new int[0];
            int[] numbers = stage.WidgetNumbers ?? new int[0];
            // A tile counts only if its value is in both WidgetDigits and WidgetNumbers, that is,
            // a factor common to both lists. Other taps are ignored silently.
            if (Array.IndexOf(digits, value) < 0 || Array.IndexOf(numbers, value) < 0) return;

            buttons[index].interactable = false;
            images[index].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f);
            // The same value in the other row is disabled and tinted too. One tap therefore covers
            // the factor in both rows, and it cannot be counted again from the other side.
            var other = isRowA ? lessonRedTwoRowButtonsB : lessonRedTwoRowButtonsA;
            var otherImg = isRowA ? lessonRedTwoRowImagesB : lessonRedTwoRowImagesA;
            var otherLbl = isRowA ? lessonRedTwoRowLabelsB : lessonRedTwoRowLabelsA;
            for (int i = 0; i < otherLbl.Count; i++)
            {
                if (other[i].gameObject.activeSelf && other[i].interactable &&
                    int.Parse(otherLbl[i].text) == value)
                {
                    other[i].interactable = false;
                    otherImg[i].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f);
                }
            }

            // The total is the count of WidgetDigits entries also found in WidgetNumbers. With
            // digits {1, 2, 3, 4, 6, 12} and numbers {1, 2, 4, 8} that is 3 (1, 2, 4), so the
            // third accepted tap finishes the stage.
            int totalCommon = 0;
            foreach (int d in digits) if (Array.IndexOf(numbers, d) >= 0) totalCommon++;
            twoRowFoundCount++;
            if (twoRowFoundCount < totalCommon)
            {
                lessonRedInteractiveReadoutLabel.text = twoRowFoundCount + " of " + totalCommon + " common factors found.";
                return;
            }

            // GCF = max common factor
            int gcf = 0;
            // For the same example the largest shared entry is 4, which is reported as the GCF.
            foreach (int d in digits) if (Array.IndexOf(numbers, d) >= 0 && d > gcf) gcf = d;
            lessonRedInteractiveReadoutLabel.text = "Common factors found. GCF = " + gcf;
            lessonRedInteractiveReadoutLabel.color = OuzoGreen;
            currentStageAnsweredCorrectly = true;
            lessonRedContinueButton.interactable = true;
        }
        else
        {
            // LCM: walk multiples of the value until one is also a multiple
            // of the lower number, then mark every cell equal to it.
            int target = stage.WidgetValue, lower = stage.WidgetLower;
            // WidgetUpper bounds both multipliers and is kept at least 1. With WidgetValue 4,
            // WidgetLower 6 and bound 10, the multiples 4 and 8 match no multiple of 6, while 12
            // equals 6 × 2, so lcm = 12. If no match appears within the bound, lcm stays -1 and
            // tile values are compared against that.
            int upper = Mathf.Max(1, stage.WidgetUpper);
            int lcm = -1;
            for (int i = 1; i <= upper && lcm < 0; i++)
            {
                int multiple = target * i;
                for (int j = 1; j <= upper; j++) if (lower * j == multiple) { lcm = multiple; break; }
            }
            // Only the LCM tile is accepted, so one correct tap finishes this widget.
            if (value != lcm) return;

            buttons[index].interactable = false;
            images[index].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f);
            var other = isRowA ? lessonRedTwoRowButtonsB : lessonRedTwoRowButtonsA;
            var otherImg = isRowA ? lessonRedTwoRowImagesB : lessonRedTwoRowImagesA;
            var otherLbl = isRowA ? lessonRedTwoRowLabelsB : lessonRedTwoRowLabelsA;
            for (int i = 0; i < otherLbl.Count; i++)
            {
                // Unlike the GCF branch, this match does not check interactable, so the other
                // row's LCM tile is tinted whatever its state.
                if (other[i].gameObject.activeSelf && int.Parse(otherLbl[i].text) == value)
                {
                    other[i].interactable = false;
                    otherImg[i].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f);
                }
            }
            lessonRedInteractiveReadoutLabel.text = "LCM = " + lcm;
            lessonRedInteractiveReadoutLabel.color = OuzoGreen;
            currentStageAnsweredCorrectly = true;
            lessonRedContinueButton.interactable = true;
        }
    }

    // Integer Sorter: click a number card to select; click a portal to route.

    private void OnIntegerSorterCardTapped(int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive ||
            stage.WidgetKind != "IntegerSorter") return;
        // The card index is checked against WidgetNumbers. The pool button, image and outline
        // lists are then indexed with it, so they must be at least that long.
        if (stage.WidgetNumbers == null || index < 0 || index >= stage.WidgetNumbers.Length) return;
        if (!lessonRedOrdererPoolButtons[index].interactable) return;

        // Restores the border on the previously selected card, if any, so only one card shows the
        // gold selection outline at a time. Tapping another card simply moves the selection.
        if (integerSorterSelectedIndex >= 0 && integerSorterSelectedIndex < lessonRedOrdererPoolOutlines.Count)
            lessonRedOrdererPoolOutlines[integerSorterSelectedIndex].effectColor = OuzoBorderBright;
        integerSorterSelectedIndex = index;
        lessonRedOrdererPoolOutlines[index].effectColor = OuzoGoldBright;
    }

    private void OnIntegerSorterPortalTapped(bool isPositivePortal)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive ||
            stage.WidgetKind != "IntegerSorter") return;
        if (integerSorterSelectedIndex < 0 || stage.WidgetNumbers == null) return;
        if (integerSorterSelectedIndex >= stage.WidgetNumbers.Length) return;
        // Only values above zero count as positive, so a card of 0 belongs in the non-positive
        // portal. A wrong portal returns without feedback and keeps the card selected.
        bool cardIsPositive = stage.WidgetNumbers[integerSorterSelectedIndex] > 0;
        if (cardIsPositive != isPositivePortal) return;

        lessonRedOrdererPoolButtons[integerSorterSelectedIndex].interactable = false;
        // A sorted card is faded almost invisible and its outline is coloured by portal: green for
        // positive, red for the other. Clearing the selection to -1 makes the next portal tap wait
        // for a new card.
        lessonRedOrdererPoolImages[integerSorterSelectedIndex].color = new Color(1f, 1f, 1f, 0.03f);
        lessonRedOrdererPoolOutlines[integerSorterSelectedIndex].effectColor = isPositivePortal ? OuzoGreen : OuzoRed;
        integerSorterSelectedIndex = -1;
        integerSorterSortedCount++;

        // The stage is done when every entry of WidgetNumbers has been routed. Each card can be
        // sorted only once, because its button is disabled.
        if (integerSorterSortedCount < stage.WidgetNumbers.Length)
        {
            lessonRedInteractiveReadoutLabel.text = "Click a number, then click the correct portal.";
            return;
        }
        lessonRedInteractiveReadoutLabel.text = "All sorted!";
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    private void OnEvenOddPairClicked()
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive ||
            stage.WidgetKind != "EvenOddPairer") return;
        // Retire the pairing button and open the choice list.
        lessonRedEvenOddButton.gameObject.SetActive(false);
        // Only swaps the pairing button for the choice list filled from stage.Choices. This
        // handler does not mark the stage answered.
        lessonRedChoiceListRoot.SetActive(true);
        PopulateChoiceRow(stage.Choices);
    }

    // Step reveal: each click shows one more step. Earlier steps are small
    // and muted, the newest one large and gold, with an optional hint line.
    private static string StepRevealLog(LessonStageData stage, int upTo)
    {
        // Returns an empty string when there are no step labels. Steps 0 to upTo are joined with
        // newlines using TextMeshPro rich-text tags, so with upTo = 1 the result is step 1 muted
        // and step 2 highlighted. Bounding the loop by labels.Length stops an upTo that runs past
        // the end.
        var labels = stage.WidgetDigitLabels;
        if (labels == null) return "";
        // Hint lines exist only for ExponentBuilder and only for its first three steps; other
        // kinds get none.
        string[] headers = stage.WidgetKind == "ExponentBuilder"
            ? new[] { "the exponent says how many times to multiply", "write the base out that many times", "multiply to get the answer" }
            : null;
        string text = "";
        for (int i = 0; i <= upTo && i < labels.Length; i++)
        {
            if (i > 0) text += "\n";
            bool isCurrent = i == upTo;
            string stepText = "Step " + (i + 1) + ":  " + labels[i];
            if (isCurrent)
            {
                text += "<size=118%><b><color=#F5C96B>" + stepText + "</color></b></size>";
                if (headers != null && i < headers.Length)
                    text += "\n<size=72%><color=#C9D3C2>" + headers[i] + "</color></size>";
            }
            else
            {
                text += "<size=82%><color=#B9C4B2>" + stepText + "</color></size>";
            }
        }
        return text;
    }

    private void OnStepRevealClicked()
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive) return;
        // The same reveal button serves five widget kinds, all driven by WidgetDigitLabels.
        if (stage.WidgetKind != "PatternMachine" && stage.WidgetKind != "MentalMathChain" &&
            stage.WidgetKind != "ExponentBuilder" && stage.WidgetKind != "CubeLayers" &&
            stage.WidgetKind != "OrderOfOperations") return;
        var labels = stage.WidgetDigitLabels;
        // stepRevealIndex stops at the last label. With three labels, clicks raise it to at most
        // 2, and any click after that is ignored.
        if (labels == null || stepRevealIndex >= labels.Length - 1) return;

        stepRevealIndex++;
        // Under the running log the widget's own status line stays empty —
        // the newest step in the log IS the status.
        lessonRedStepRevealCurrentLabel.text = "";
        // The whole log is rebuilt on each click rather than appended to, so the previous step
        // loses its highlight.
        lessonRedStepRevealLogLabel.text = StepRevealLog(stage, stepRevealIndex);
        // Refit the widget height to the grown log.
        FitInteractiveWidgetHeight(false);

        if (stepRevealIndex == labels.Length - 1)
        {
            // Last step shown: disable the button and allow continuing.
            lessonRedStepRevealButton.interactable = false;
            lessonRedStepRevealButtonLabel.text = "Done";
            currentStageAnsweredCorrectly = true;
            // This widget also shows the continue button's root, which the other handlers here
            // leave as it is.
            lessonRedContinueButtonRoot.SetActive(true);
            lessonRedContinueButton.interactable = true;
        }
    }

    // Rounding Line: click the endpoint the value rounds to.

    private void OnRoundingSideClicked(bool isUpper)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive ||
            stage.WidgetKind != "RoundingLine") return;
        if (currentStageAnsweredCorrectly) return;
        // CorrectIndex 1 means the upper endpoint and 0 the lower. A wrong pick plays the
        // incorrect sound and shows a red hint, but leaves the stage open for another try.
        if ((isUpper && stage.CorrectIndex == 1) || (!isUpper && stage.CorrectIndex == 0))
        {
            currentStageAnsweredCorrectly = true;
            SoundEffectsManager.PlayCorrect();
            // The readout reports the endpoint picked, WidgetUpper or WidgetLower, for
            // WidgetValue.
            int landed = isUpper ? stage.WidgetUpper : stage.WidgetLower;
            lessonRedInteractiveReadoutLabel.text = stage.WidgetValue + " rounds to " + landed;
            lessonRedInteractiveReadoutLabel.color = OuzoGreen;
            lessonRedContinueButton.interactable = true;
        }
        else
        {
            SoundEffectsManager.PlayIncorrect();
            lessonRedInteractiveReadoutLabel.text = "Not quite — check which endpoint is nearer.";
            lessonRedInteractiveReadoutLabel.color = OuzoRed;
        }
    }

    // Subtraction Remover: click objects to take them away. The same object
    // clicks are routed to the division widgets.

    private void OnSubtractionObjectTapped(int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive) return;

        // Object taps for the two division widgets are routed away here, so those kinds never
        // reach the subtraction logic.
        if (stage.WidgetKind == "DivisionSharer") { OnDivisionSharerItemTapped(index); return; }
        if (stage.WidgetKind == "DivisionGrouper") { OnDivisionGrouperItemTapped(index); return; }
        if (stage.WidgetKind != "SubtractionRemover") return;

        if (index < 0 || index >= lessonRedSubtractionObjectButtons.Count) return;
        if (!lessonRedSubtractionObjectButtons[index].interactable) return;
        if (currentStageAnsweredCorrectly) return;

        // Fade the clicked object rather than hiding it.
        lessonRedSubtractionObjectButtons[index].interactable = false;
        // Each object needs a child named Body carrying an Image. Otherwise Find returns null and
        // the next call throws.
        var body = lessonRedSubtractionObjects[index].transform.Find("Body").GetComponent<Image>();
        body.color = new Color(body.color.r, body.color.g, body.color.b, 0.3f);
        subtractionRemovedCount++;

        // CorrectIndex holds how many objects to take away. With 8 objects and CorrectIndex 3, the
        // first tap shows "7 remaining. (8 − 1 = 7)" and the third tap finishes the stage, turning
        // the readout green.
        int remaining = stage.WidgetObjectCount - subtractionRemovedCount;
        if (subtractionRemovedCount < stage.CorrectIndex)
        {
            lessonRedInteractiveReadoutLabel.text = remaining + " remaining. (" + stage.WidgetObjectCount + " − " + subtractionRemovedCount + " = " + remaining + ")";
        }
        else
        {
            lessonRedInteractiveReadoutLabel.text = remaining + " remaining. (" + stage.WidgetObjectCount + " − " + subtractionRemovedCount + " = " + remaining + ")";
            lessonRedInteractiveReadoutLabel.color = OuzoGreen;
            // On completion every object button is disabled, so no objects beyond the target can
            // be removed.
            for (int i = 0; i < lessonRedSubtractionObjectButtons.Count; i++)
                lessonRedSubtractionObjectButtons[i].interactable = false;
            currentStageAnsweredCorrectly = true;
            SoundEffectsManager.PlayCorrect();
            lessonRedContinueButton.interactable = true;
        }
    }

    // Division Sharer: each item goes to the first box that has not yet
    // reached its share (items / divisor).

    private void OnDivisionSharerItemTapped(int index)
    {
        // Reached from OnSubtractionObjectTapped, which has already checked the stage list and
        // kind.
        var stage = currentLessonStages[currentStageIndex];
        if (index < 0 || index >= lessonRedSubtractionObjectButtons.Count) return;
        if (!lessonRedSubtractionObjectButtons[index].interactable) return;
        if (currentStageAnsweredCorrectly) return;

        lessonRedSubtractionObjectButtons[index].interactable = false;
        var body = lessonRedSubtractionObjects[index].transform.Find("Body").GetComponent<Image>();
        body.color = new Color(body.color.r, body.color.g, body.color.b, 0.3f);

        int items = stage.WidgetObjectCount;
        // The divisor is kept at least 1 so the division and modulo below cannot divide by zero.
        int divisor = Mathf.Max(1, stage.WidgetLower);

        int share = items / divisor;
        int remainder = items % divisor;

        // First box (counting from 0) that hasn't reached its quota yet
        int targetBox = -1;
        // Boxes fill one after another, not in turn: box 0 takes items until it holds share, then
        // box 1 does. With 7 items and divisor 3, share is 2 and remainder 1. Taps 1 to 6 fill
        // boxes 0, 0, 1, 1, 2, 2, and tap 7 finds no box below quota, so it is counted as leftover
        // with no icon shown. divisionBoxFillCounts needs at least divisor entries.
        for (int b = 0; b < divisor; b++)
        {
            if (divisionBoxFillCounts[b] < share) { targetBox = b; break; }
        }
        if (targetBox >= 0)
        {
            int iconIdx = divisionBoxFillCounts[targetBox];
            var icons = lessonRedGroupBoxIcons[targetBox];
            // An item beyond the box's icon list is still counted but not drawn.
            if (iconIdx < icons.Count)
            {
                icons[iconIdx].SetActive(true);
                ConfigureVisualIcon(icons[iconIdx], stage.VisualIconKind);
            }
            divisionBoxFillCounts[targetBox]++;
        }

        divisionPlacedCount++;
        // Completion needs every item tapped, leftover ones included. The example above then reads
        // 7 ÷ 3 = 2 R1.
        if (divisionPlacedCount < items) return;

        lessonRedInteractiveReadoutLabel.text = remainder == 0
            ? items + " ÷ " + divisor + " = " + share
            : items + " ÷ " + divisor + " = " + share + " R" + remainder;
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    // Division Grouper: items fill one crate at a time, divisor items per
    // crate, then move on to the next crate.

    private void OnDivisionGrouperItemTapped(int index)
    {
        // Reached from OnSubtractionObjectTapped, which has already checked the stage list and
        // kind.
        var stage = currentLessonStages[currentStageIndex];
        if (index < 0 || index >= lessonRedSubtractionObjectButtons.Count) return;
        if (!lessonRedSubtractionObjectButtons[index].interactable) return;
        if (currentStageAnsweredCorrectly) return;

        lessonRedSubtractionObjectButtons[index].interactable = false;
        var body = lessonRedSubtractionObjects[index].transform.Find("Body").GetComponent<Image>();
        body.color = new Color(body.color.r, body.color.g, body.color.b, 0.3f);

        int items = stage.WidgetObjectCount;
        int divisor = Mathf.Max(1, stage.WidgetLower);
        // Place into the current crate.
        if (divisionGrouperCurrentCrate < lessonRedGroupBoxIcons.Count)
        {
            var icons = lessonRedGroupBoxIcons[divisionGrouperCurrentCrate];
            if (divisionGrouperPlacedInCurrent < icons.Count)
            {
                icons[divisionGrouperPlacedInCurrent].SetActive(true);
                ConfigureVisualIcon(icons[divisionGrouperPlacedInCurrent], stage.VisualIconKind);
            }
        }
        divisionGrouperPlacedInCurrent++;
        divisionPlacedCount++;
        // The crate advances only when it is full and more items remain, so the final crate may be
        // partial. With 7 items and divisor 3, the crates take 3, 3 and 1.
        if (divisionGrouperPlacedInCurrent == divisor && divisionPlacedCount < items)
        {
            divisionGrouperPlacedInCurrent = 0;
            divisionGrouperCurrentCrate++;  // next crate
        }
        if (divisionPlacedCount < items) return;

        // Crates used is the rounded-up quotient, which counts the partial crate: (7 + 3 - 1) / 3
        // = 3 for the example.
        int q = (items + divisor - 1) / divisor;
        lessonRedInteractiveReadoutLabel.text = items + " ÷ " + divisor + " = " + q + " crates filled";
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    // Equal Groups: click each group box to count its items. When all boxes
    // are counted, shows the repeated-addition sentence and its product.

    private void OnEqualGroupsBoxTapped(int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive ||
            stage.WidgetKind != "EqualGroups") return;
        if (index < 0 || index >= lessonRedGroupBoxButtons.Count) return;
        if (!lessonRedGroupBoxButtons[index].interactable) return;

        // Each box can be counted only once, because its button is disabled on the first tap.
        lessonRedGroupBoxButtons[index].interactable = false;
        lessonRedGroupBoxOutlines[index].effectColor = OuzoGreen;
        equalGroupsCountedCount++;

        // WidgetLower is the number of boxes and WidgetUpper the number of items in each.
        int boxes = stage.WidgetLower;
        int itemInBox = stage.WidgetUpper;

        if (equalGroupsCountedCount < boxes)
        {
            lessonRedInteractiveReadoutLabel.text = equalGroupsCountedCount + " of " + boxes + " groups counted.";
            return;
        }

        // Build repeated addition: itemInBox + itemInBox + ... (boxes times)
        string addition = itemInBox.ToString();
        // With 3 boxes of 4 this reads 4 + 4 + 4 = 12 → 3 × 4 = 12.
        for (int i = 1; i < boxes; i++) addition += " + " + itemInBox;
        int sum = boxes * itemInBox;
        lessonRedInteractiveReadoutLabel.text = addition + " = " + sum + "   →   " + boxes + " × " + itemInBox + " = " + sum;
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    // Multiplication Grid: click the cell of the second factor. Integer line
    // and opposite mirror ticks share these cells.

    private void OnMultiplicationGridCellTapped(int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive) return;

        // Integer-line and opposite-mirror ticks reuse these grid buttons, so their taps are
        // routed away before the grid logic runs.
        if (stage.WidgetKind == "IntegerLine") { OnIntegerLineTickTapped(index); return; }
        if (stage.WidgetKind == "OppositeMirror") { OnOppositeMirrorTickTapped(index); return; }
        if (stage.WidgetKind != "MultiplicationGrid") return;

        if (index < 0 || index >= lessonRedMultGridButtons.Count) return;
        if (!lessonRedMultGridButtons[index].interactable) return;
        if (currentStageAnsweredCorrectly) return;

        int left = stage.WidgetLower;
        // Cell index i stands for the factor i + 1, with WidgetLower as the fixed first factor.
        // With WidgetLower 6 and WidgetUpper 4, only cell 3 is accepted and its label becomes 24.
        int right = index + 1;

        // Reveal the tapped cell's sentence directly — no separate
        // selection or confirmation clicks inside this widget.
        if (right != stage.WidgetUpper) return;
        lessonRedMultGridButtons[index].interactable = false;
        lessonRedMultGridLabels[index].text = (left * right).ToString();
        lessonRedMultGridImages[index].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f);
        lessonRedInteractiveReadoutLabel.text = stage.WidgetLower + " × " + stage.WidgetUpper + " = " + (left * right);
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    // Addition Combiner: click the combine button to bind the two groups.

    private void OnAdditionCombineClicked()
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive ||
            stage.WidgetKind != "AdditionCombiner") return;
        if (currentStageAnsweredCorrectly) return;

        int groupA = stage.WidgetLower;
        int groupB = stage.WidgetUpper;

        // Show combined group with all icons
        ConfigureAdditionGroup(lessonRedAdditionGroupAIcons, groupA + groupB, stage.VisualIconKind);
        lessonRedAdditionColumnB.SetActive(false);
        lessonRedAdditionButton.interactable = false;
        lessonRedAdditionResultLabel.gameObject.SetActive(true);
        lessonRedAdditionResultLabel.text = groupA + " + " + groupB + " = " + (groupA + groupB);
        lessonRedAdditionResultLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    // Scatter helper: shuffled grid cells with random jitter, as percentages
    // of the area, so repeated visits never look identical.

    private static Vector2[] ScatterObjectPositions(int total)
    {
        // Positions are percentages of the area. A zero or negative total gives an empty array.
        if (total <= 0) return new Vector2[0];
        // The grid has at least three columns, about sqrt(2.2 × total) of them, and just enough
        // rows to hold total cells, so every object gets its own cell. For total 10 that is
        // ceil(sqrt(22)) = 5 columns and 2 rows, with cells 18 wide and 44 high.
        int cols = Mathf.Max(3, Mathf.CeilToInt(Mathf.Sqrt(total * 2.2f)));
        int rows = Mathf.CeilToInt(total / (float)cols);
        float cellW = 90f / cols;
        float cellH = 88f / rows;
        var cells = new System.Collections.Generic.List<Vector2Int>();
        for (int r = 0; r < rows; r++) for (int c = 0; c < cols; c++) cells.Add(new Vector2Int(c, r));
        // This is a Fisher–Yates shuffle. Random.Range with int arguments excludes its upper
        // bound, so i + 1 lets a cell stay in place.
        for (int i = cells.Count - 1; i > 0; i--)
        {
            int j = UnityEngine.Random.Range(0, i + 1);
            var tmp = cells[i]; cells[i] = cells[j]; cells[j] = tmp;
        }
        var positions = new Vector2[total];
        for (int i = 0; i < total; i++)
        {
            var cell = cells[i];
            // Jitter is at most ±20% of a cell around the cell's centre, so each point stays
            // inside its own cell and no two objects share one.
            float jx = (UnityEngine.Random.value * 0.4f - 0.2f) * cellW;
            float jy = (UnityEngine.Random.value * 0.4f - 0.2f) * cellH;
            float x = 4f + cell.x * cellW + cellW * 0.5f + jx;
            float y = 4f + cell.y * cellH + cellH * 0.5f + jy;
            // The cells start 4% in from the edge. The result is clamped to 2–94% on x and 2–92%
            // on y.
            positions[i] = new Vector2(Mathf.Clamp(x, 2f, 94f), Mathf.Clamp(y, 2f, 92f));
        }
        return positions;
    }
}
