/*
 * Routes the algebra lab's chip, cell, point, action-button and slider events to per-widget logic,
 * and builds the stage lists for two algebra lessons. Each event handler first fetches the current
 * LessonStageData through TryGetAlgebraStage and branches on its WidgetKind string. The branches
 * share per-widget state fields (algStep, algSel, algCount, algInts, algList, algStrings,
 * algFlagA), update labels and chip styles, and call CompleteRatioLab once the widget's goal is
 * met. Delayed coroutines capture algVersion and do nothing after their wait if it has changed
 * since they started.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Sets algStep to the first index AlA, so later presses of the action button count up from n =
    /// AlA. It then lays out the header, the action button and an empty result label, and returns
    /// the constant 204.
    /// </summary>
    private float AlStartSigma(LessonStageData s)
    {
        algStep = s.AlA;
        AlLabel(0, "Σ (n=" + s.AlA + " to " + s.AlB + ")  " + s.AlTexts[0],
            OuzoText, 0f, 0f, 540f, 40f, 26f, true);
        AlShowAction("Generate Next Term →", 108f);
        AlLabel(1, "", OuzoGoldBright, 0f, 160f, 540f, 36f, 24f, true);
        return 204f;
    }

    private void AlSigmaPlace(LessonStageData s, int count)
    {
        // The number of terms is inclusive of both ends. For example, AlA = 1 and AlB = 5 gives 5
        // chips.
        int total = s.AlB - s.AlA + 1;
        // Row width is the chips at 50 each plus 26-wide gaps. For 5 chips that is 250 + 104 =
        // 354.
        float startRowWidth = total * 50f + (total - 1) * 26f;
        // Chips at or past count are hidden, so the row grows by one term for each call with a
        // larger count.
        for (int i = 0; i < total && i < algChips.Count; i++)
        {
            RatioCell chip = algChips[i];
            bool visible = i < count;
            chip.Rect.gameObject.SetActive(visible);
            if (!visible) continue;
            // Centres the row on 0. Chip i is centred at -width/2 + 25 + 76·i, since each step is
            // a 50 chip plus a 26 gap. For 5 chips the first is at -152.
            float x = -startRowWidth / 2f + i * 76f + 25f;
            // Each chip shows its term AlC·n with n = AlA + i. With AlC = 3 and AlA = 1 the chips
            // read 3, 6, 9, and so on.
            chip.Label.text = (s.AlC * (s.AlA + i)).ToString();
            chip.Label.fontSize = 22f;
            RatioPlace(chip.Rect, x, 52f, 50f, 46f);
            chip.Button.enabled = false;
            AlStyleChip(chip, 0);

            // Add plus sign between chips (but not before the first one)
            if (i > 0)
            {
                // Puts the plus in the middle of the 26-wide gap to the left of chip i. Symbol
                // slot i-1 is reused on every call, so redrawing does not stack duplicates.
                AlSymbol(i - 1, "+", OuzoTextDim, x - 25f - 13f, 56f, 26f, 40f, 24f);
            }
        }
    }

    /// <summary>
    /// Index is the chip's position in algChips. chip.Value is the widget-specific payload, used
    /// below as an index into the stage's arrays.
    /// </summary>
    private void OnAlgChip(int index)
    {
        LessonStageData s;
        if (!TryGetAlgebraStage(out s) || index < 0 || index >= algChips.Count) return;
        RatioCell chip = algChips[index];
        // Hidden, disabled or non-interactable chips are ignored. Several branches rely on this to
        // lock chips after a correct answer.
        if (!chip.Rect.gameObject.activeSelf || !chip.Button.enabled || !chip.Button.interactable) return;
        switch (s.WidgetKind)
        {
            case "AL_ValueChest":
            {
                int i;
                // Highlights the picked chip with style 1 and resets the rest to style 0. This
                // assumes chip i carries Value i.
                for (i = 0; i < s.AlNums.Length; i++) AlStyleChip(algChips[i], i == chip.Value ? 1 : 0);
                int value = s.AlNums[chip.Value];
                algLabels[0].text = s.AlTexts[0] + " = " + value;
                AlShowGems(value, RatioGemColor("sapphire"), 0f, 46f);
                // Counts every click, including repeat clicks on the same value. The lab completes
                // once the count reaches AlA.
                algCount++;
                if (algCount >= s.AlA) CompleteRatioLab();
                return;
            }
            case "AL_CardBuilder":
            {
                // algStep is the next position in the required order, and AlNums[algStep] is the
                // chip Value that must be clicked there.
                int expected = s.AlNums[algStep];
                if (chip.Value != expected)
                {
                    algLabels[2].color = OuzoRed;
                    algLabels[2].text = s.AlTexts[1];
                    AlFlashChip(chip);
                    return;
                }
                AlStyleChip(chip, 2);
                chip.Button.enabled = false;
                // Appends the card's text, with a space before every card except the first. Cards
                // "3", "x", "+", "5" build "3 x + 5".
                algLabels[0].text += (algStep == 0 ? "" : " ") + s.AlTexts2[chip.Value];
                algLabels[2].text = "";
                algStep++;
                if (algStep < s.AlNums.Length) return;
                algLabels[2].color = OuzoGreen;
                algLabels[2].text = s.AlTexts[2];
                // Gems are shown only when AlA is positive.
                if (s.AlA > 0) AlShowGems(s.AlA, RatioGemColor("sapphire"), 0f, algAnchorY);
                CompleteRatioLab();
                return;
            }
            case "AL_Substitution":
            {
                // Only the first pick counts. algSel stores the picked number itself, not the chip
                // index, and a negative algSel means nothing has been picked yet.
                if (algSel >= 0) return;
                algSel = s.AlNums[chip.Value];
                // Locks every chip and dims the unpicked ones, so the choice cannot change while
                // the substitution steps run.
                for (int k = 0; k < s.AlNums.Length; k++)
                {
                    AlStyleChip(algChips[k], k == chip.Value ? 1 : 2);
                    algChips[k].Button.enabled = false;
                }
                AlSubstitutionAdvance(s);
                return;
            }
            case "AL_TermSorter":
            {
                int source = chip.Value;
                // Hiding the chip means each term can be sorted only once. This lets algCount
                // reach the term count exactly.
                chip.Rect.gameObject.SetActive(false);
                int bucket = s.AlNums[source];
                RatioCell card = algCards[bucket];
                // Adds the term's text to its bucket card, separated by three spaces.
                card.Detail.text += (card.Detail.text == "" ? "" : "   ") + s.AlTexts[source];
                // Totals are kept only when AlNums2 gives one numeric value for every term.
                bool numeric = s.AlNums2 != null && s.AlNums2.Length == s.AlTexts.Length;
                if (numeric) algInts[bucket] += s.AlNums2[source];
                algCount++;
                if (algCount >= s.AlTexts.Length)
                {
                    string equation = "All sorted!";
                    if (numeric)
                    {
                        List<string> totals = new List<string>();
                        int bucketIndex;
                        for (bucketIndex = 0; bucketIndex < s.AlTexts2.Length; bucketIndex++)
                            totals.Add(algInts[bucketIndex] + s.AlTexts3[bucketIndex]);
                        equation = string.Join(" + ", totals.ToArray());
                    }
                    algLabels[1].text = equation;
                    CompleteRatioLab();
                }
                return;
            }
            case "AL_Distributor":
            {
                // The crystal is the chip at index 0 with Value 0. Clicking it arms one
                // multiplication by setting algSel to 1, unless distribution has already finished.
                if (chip.Value == 0 && index == 0)
                {
                    if (algFlagA) return;
                    algSel = 1;
                    algLabels[2].text = "Now click a term to multiply it by " + s.AlA + ".";
                    return;
                }

                // Term chips start at index 1. A term click needs the crystal to be armed first,
                // and the armed state is cleared after each term.
                int term = index - 1;
                if (algSel != 1 || term < 0 || term >= s.AlTexts.Length) return;
                // Multiplies the outer factor AlA by the term's own coefficient. AlA = 3 and a
                // coefficient of -2 give -6.
                int multiplier = s.AlA * s.AlNums[term];
                bool variablePart = s.AlNums2[term] == 1;
                // Hides a coefficient of 1 and shows -1 as a bare minus, so 1·x prints "x" and
                // -1·x prints "-x".
                string coefficient = multiplier == 1 ? "" : multiplier == -1 ? "-" : multiplier.ToString();
                // Terms without a variable part show only the product. The term's text is replaced
                // by that number.
                string result = variablePart ? coefficient + s.AlTexts[term] : multiplier.ToString();
                chip.Label.text = result;
                AlStyleChip(chip, 1);
                chip.Button.enabled = false;
                algStrings.Add(result);
                algSel = 0;
                algLabels[2].text = "Click the crystal again for the next term.";
                if (algStrings.Count >= s.AlTexts.Length)
                {
                    algFlagA = true;
                    AlStyleChip(algChips[0], 2);
                    // The join produces "3x + -6", and the Replace turns it into "3x - 6".
                    algLabels[1].text = string.Join(" + ", algStrings.ToArray()).Replace("+ -", "- ");
                    algLabels[2].text = "Distributed to every term!";
                    CompleteRatioLab();
                }
                return;
            }
            case "AL_Balance":
            {
                int op = chip.Value;
                // Snapshots the three values so the feedback below can tell whether the chosen
                // operation had any effect.
                int before0 = algInts[0];
                int before1 = algInts[1];
                int before2 = algInts[2];
                int amount = s.AlNums2[op];
                // AlNums[op] == 0 marks a subtract operation. It applies only while algInts[1] is
                // positive, takes the amount off algInts[2], and clamps algInts[1] at 0.
                if (s.AlNums[op] == 0)
                {
                    if (algInts[1] > 0)
                    {
                        algInts[2] -= amount;
                        algInts[1] = Mathf.Max(0, algInts[1] - amount);
                    }
                }
                else if (algInts[1] == 0 && algInts[0] > 1)
                {
                    // Dividing is allowed only after algInts[1] is 0 and while algInts[0] is above
                    // 1. Integer division truncates. For example, values 2, 3, 11 become 2, 0, 8
                    // after subtracting 3, then 1, 0, 4 after dividing by 2, which completes the
                    // lab.
                    algInts[0] /= amount;
                    algInts[2] /= amount;
                }
                bool changed = before0 != algInts[0] || before1 != algInts[1] || before2 != algInts[2];
                AlBalanceRender();
                // An operation that leaves all three values unchanged shows the red "not yet"
                // hint, which enforces the subtract-then-divide order.
                algLabels[2].color = changed ? OuzoGreen : OuzoRed;
                algLabels[2].text = changed ? "Applied to both sides — still balanced." : "Not yet — try a different operation first.";
                if (algInts[0] == 1 && algInts[1] == 0) CompleteRatioLab();
                return;
            }
            case "AL_FractionScale":
            {
                // Chip 0 folds algInts[0] into algInts[1], for example 4 and 10 become 0 and 6. It
                // does nothing once algInts[0] is already 0.
                if (chip.Value == 0)
                {
                    if (algInts[0] == 0) return;
                    algInts[1] -= algInts[0];
                    algInts[0] = 0;
                    AlFractionRender(s);
                    return;
                }
                // The scaling chip works only after chip 0 has been used, and only once. It
                // multiplies algInts[1] by AlA (6 × 3 = 18), sets algInts[2] to 1 and completes
                // the lab.
                if (algInts[0] > 0 || algInts[2] == 1) return;
                algInts[1] *= s.AlA;
                algInts[2] = 1;
                AlFractionRender(s);
                CompleteRatioLab();
                return;
            }
            case "AL_FactorFinder":
            {
                // algList holds at most two chip Values, and a chip already picked is ignored.
                if (algList.Count >= 2 || algList.Contains(chip.Value)) return;
                algList.Add(chip.Value);
                AlStyleChip(chip, 1);
                if (algList.Count < 2) return;
                int first = s.AlNums[algList[0]];
                int second = s.AlNums[algList[1]];
                // The pair must multiply to AlA and add to AlB. AlA = 12 and AlB = 7 accept 3 and
                // 4.
                if (first * second == s.AlA && first + second == s.AlB)
                {
                    algLabels[2].color = OuzoGreen;
                    algLabels[2].text = "Correct! " + first + " × " + second + " = " + s.AlA + " and " + first + " + " + second + " = " + s.AlB;
                    algLabels[0].text = s.AlTexts[1];
                    int i;
                    for (i = 0; i < s.AlNums.Length; i++) algChips[i].Button.interactable = false;
                    CompleteRatioLab();
                }
                else
                {
                    algLabels[2].color = OuzoRed;
                    algLabels[2].text = "Not quite — try a different pair.";
                    int i;
                    for (i = 0; i < algList.Count; i++) AlStyleChip(algChips[algList[i]], 4);
                    // A wrong pair stays marked with style 4 and blocks further picks until the
                    // coroutine clears the list 0.8 s later.
                    StartCoroutine(AlResetFactorPickCoroutine(algVersion, s.AlNums.Length));
                }
                return;
            }
            case "AL_SquareCompleter":
            {
                // The correct chest is the chip whose number equals AlA.
                int chosen = s.AlNums[chip.Value];
                bool isCorrectChest = chosen == s.AlA;
                if (!isCorrectChest) { AlFlashChip(chip); return; }

                // The chosen number is written into cell 8 of the grid.
                algCells[8].Label.text = chosen.ToString();
                algCells[8].Label.color = OuzoGoldBright;
                algLabels[1].text = s.AlTexts[3];

                int i;
                for (i = 0; i < s.AlNums.Length; i++) AlStyleChip(algChips[i], i == chip.Value ? 3 : 2);

                // Disable further clicks on the chip row.
                for (i = 0; i < s.AlNums.Length; i++) algChips[i].Button.interactable = false;

                CompleteRatioLab();
                return;
            }
            case "AL_FormulaMachine":
                // Chips 0 to 4 form the first phase. Only the chip whose Value equals AlA is
                // accepted, and only once. Accepting it reveals the operation chips, which start
                // at index 5.
                if (index < 5)
                {
                    if (algSel >= 0 || chip.Value != s.AlA) return;
                    algSel = chip.Value;
                    int i;
                    for (i = 0; i < s.AlTexts.Length; i++) AlStyleChip(algChips[i], i == algSel ? 1 : 2);
                    algLabels[2].text = "What operation undoes " + s.AlTexts3[0] + "?";
                    for (i = 5; i < 5 + s.AlTexts2.Length; i++) algChips[i].Rect.gameObject.SetActive(true);
                }
                else if (s.AlTexts2[chip.Value] != s.AlTexts3[1])
                {
                    algLabels[2].text = "Not quite — try a different operation.";
                    AlFlashChip(chip);
                }
                else
                {
                    algLabels[2].text = "Correct!";
                    algLabels[1].text = s.AlTexts3[2];
                    algLabels[3].text = s.AlTexts3[3];
                    AlStyleChip(chip, 3);
                    CompleteRatioLab();
                }
                return;
            case "AL_NumberLine":
            {
                int selected = s.AlNums[chip.Value];
                int[] needs = s.AlNums2;
                // needs holds the lower bound, upper bound, lower-inclusive flag, upper-inclusive
                // flag, lower-enabled flag and upper-enabled flag. For {2,5,1,0,1,1}, 2 ≤ x < 5
                // holds, so 5 fails and 4 passes. A disabled side always passes.
                bool lowerOk = needs[4] != 1 || (needs[2] == 1 ? selected >= needs[0] : selected > needs[0]);
                bool upperOk = needs[5] != 1 || (needs[3] == 1 ? selected <= needs[1] : selected < needs[1]);
                bool result = lowerOk && upperOk;
                AlStyleChip(chip, result ? 3 : 4);
                AlPlaceLineDot(2, AlLineX(s.AlA, s.AlB, selected), true, true, true);
                algLabels[2].color = result ? OuzoGreen : OuzoRed;
                algLabels[2].text = selected + " — " + (result ? s.AlTexts[0] : s.AlTexts[1]);
                // The lab completes after any single pick, right or wrong. The answer is reported
                // through the colour and text of the label.
                CompleteRatioLab();
                return;
            }
            case "AL_ExpTower":
            {
                // The chip's Value is the exponent. Every tried chip stays highlighted with style
                // 1.
                int power = chip.Value;
                AlStyleChip(chip, 1);
                // Rounding absorbs float error from Pow. AlA = 2 and AlC = 8 accept power 3, and
                // any other power returns without completing.
                if (Mathf.RoundToInt(Mathf.Pow(s.AlA, power)) != s.AlC) return;
                algLabels[2].color = OuzoGreen;
                algLabels[2].text = "log base " + s.AlA + " of " + s.AlC + " = " + power;
                CompleteRatioLab();
                return;
            }
            case "AL_PathRule":
                // algInts[0] holds the index of the target chip. Clicking it reveals AlB and is
                // the only way this widget completes.
                if (index == algInts[0])
                {
                    chip.Label.text = s.AlB.ToString();
                    AlStyleChip(chip, 3);
                    chip.Button.enabled = false;
                    CompleteRatioLab();
                    return;
                }
                // Chips from index 6 are the rule options. A correct option, whose Value equals
                // AlA, styles and locks all options but does not complete the lab.
                if (index < 6) return;
                int n = chip.Value;
                if (n == s.AlA)
                {
                    algLabels[2].color = OuzoGreen;
                    algLabels[2].text = s.AlTexts2[0];
                    for (int i = 6; i < 6 + s.AlTexts.Length; i++) AlStyleChip(algChips[i], i - 6 == n ? 3 : 2);
                    for (int j = 6; j < 6 + s.AlTexts.Length; j++) algChips[j].Button.interactable = false;
                }
                else
                {
                    algLabels[2].color = OuzoRed;
                    algLabels[2].text = s.AlTexts2[1];
                    AlStyleChip(chip, 4);
                }
                return;
        }
    }

    /// <summary>
    /// Waits 0.8 s and skips the reset if algVersion changed meanwhile. Otherwise it clears the
    /// pair and restores style 0 on the first chipCount chips.
    /// </summary>
    private IEnumerator AlResetFactorPickCoroutine(int version, int chipCount)
    {
        yield return new WaitForSeconds(0.8f);
        if (version != algVersion) yield break;
        algList.Clear();
        for (int i = 0; i < chipCount; i++) AlStyleChip(algChips[i], 0);
        algLabels[2].text = "";
    }

    private void OnAlgCell(int index)
    {
        LessonStageData s;
        if (!TryGetAlgebraStage(out s) || index < 0 || index >= algCells.Count) return;
        RatioCell cell = algCells[index];
        if (!cell.Rect.gameObject.activeSelf || !cell.Button.enabled) return;
        if (s.WidgetKind == "AL_CoordRoad")
        {
            int categoryIndex = cell.Value;
            // algInts[0] is a bitmask of categories already revealed, one bit per category.
            // Category 1 uses bit value 2, and a second click on a revealed category is ignored.
            if ((algInts[0] & (1 << categoryIndex)) != 0) return;
            algInts[0] |= 1 << categoryIndex;
            for (int pairs = 0; pairs < 2; pairs++)
                AlStyleChipCell(algCells[(categoryIndex + 1) * 2 + pairs]);
            // AlNums stores points as x,y pairs, so category k reads its coordinates from 2k and
            // 2k+1.
            AlAddPoint(s.AlNums[categoryIndex * 2], s.AlNums[categoryIndex * 2 + 1], 0f, 0f);
            algCount++;
            // Lines are added once, when the second point appears. The lab completes on the third
            // point.
            if (algCount == 2) AlAddAllLines();
            AlRedrawPlane();
            if (algCount >= 3) CompleteRatioLab();
        }
        else if (s.WidgetKind == "AL_AreaModel")
        {
            // Only cells still showing "?" can be revealed. After four reveals the lab completes.
            if (cell.Label.text != "?") return;
            cell.Label.text = s.AlTexts2[cell.Value];
            cell.Label.color = OuzoGoldBright;
            cell.Button.enabled = false;
            algCount++;
            if (algCount >= 4)
            {
                algLabels[1].text = s.AlTexts[4];
                CompleteRatioLab();
            }
        }
    }

    private void AlStyleChipCell(RatioCell cell)
    {
        // Tints the cell gold at 25% alpha and disables its button, so a revealed pair cannot be
        // clicked again.
        cell.Image.color = new Color(OuzoGold.r, OuzoGold.g, OuzoGold.b, 0.25f);
        cell.Outline.effectColor = OuzoGoldBright;
        cell.Button.enabled = false;
    }

    private void OnAlgPoint(int index)
    {
        LessonStageData s;
        if (!TryGetAlgebraStage(out s) || s.WidgetKind != "AL_AbsPortal" || index < 0 || index >= algPoints.Count) return;
        RatioCell point = algPoints[index];
        if (!point.Rect.gameObject.activeSelf || !point.Button.enabled) return;
        int value = point.Value;
        // A point is correct when its absolute value equals AlC, so AlC = 4 accepts both -4 and 4.
        if (Mathf.Abs(value) == s.AlC)
        {
            point.Image.color = OuzoGoldBright;
            point.Outline.effectColor = OuzoGoldBright;
            // Disabling the point keeps it from being added to algList twice. Sorting keeps the
            // message in order, such as "Found -4, 4".
            point.Button.enabled = false;
            algList.Add(value);
            algList.Sort();
            algLabels[2].color = OuzoGoldBright;
            algLabels[2].text = "Found " + string.Join(", ", algList.Select(v => v.ToString()).ToArray()) + (algList.Count >= 2 ? " — both found!" : " — find the other one too.");
            if (algList.Count >= 2) CompleteRatioLab();
        }
        else StartCoroutine(AlFlashPointCoroutine(point, algVersion));
    }

    /// <summary>
    /// Shows red for 0.4 s, then restores OuzoVoidDeep only if the widget was not rebuilt during
    /// the wait.
    /// </summary>
    private IEnumerator AlFlashPointCoroutine(RatioCell point, int version)
    {
        point.Image.color = OuzoRed;
        yield return new WaitForSeconds(0.4f);
        if (version == algVersion) point.Image.color = OuzoVoidDeep;
    }

    private void OnAlgActionClicked()
    {
        LessonStageData s;
        if (!TryGetAlgebraStage(out s)) return;
        switch (s.WidgetKind)
        {
            case "AL_Substitution":
                // Advancing requires a substitution value to have been picked, and it stops once
                // algStep reaches 3.
                if (algSel >= 0 && algStep < 3) AlSubstitutionAdvance(s);
                return;
            case "AL_GeoLab":
                AlGeoAction(s);
                return;
            case "AL_PlaneSlope":
                algShowTriangle = true;
                AlRedrawPlane();
                algLabels[2].color = OuzoGoldBright;
                algLabels[2].text = s.AlTexts[2];
                CompleteRatioLab();
                return;
            case "AL_StepScript":
            {
                // AlTexts holds four entries per frame, so 12 texts give 3 frames, steps 0 to 2.
                // The lab completes when the last frame is shown.
                int frames = s.AlTexts.Length / 4;
                if (algStep < frames - 1)
                {
                    algStep++;
                    AlApplyFrame(s, algStep);
                    if (algStep == frames - 1) CompleteRatioLab();
                }
                return;
            }
            case "AL_Growth":
                // Each press advances one step up to AlB. The button is then disabled and
                // relabelled.
                if (algStep >= s.AlB) return;
                algStep++;
                AlGrowthRender(s);
                if (algStep >= s.AlB)
                {
                    algAction.Label.text = "Growth Complete";
                    algAction.Button.interactable = false;
                    CompleteRatioLab();
                }
                return;
            case "AL_PathFormula":
                algLabels[1].text = s.AlTexts[2];
                algAction.Button.interactable = false;
                CompleteRatioLab();
                return;
            case "AL_Sigma":
            {
                // algStep starts at AlA, so each press reveals algStep - AlA chips. With AlA = 1
                // and AlB = 4, four presses show 1 to 4 chips and leave algStep at 5. That
                // relabels the button, and the next press sums the terms instead.
                if (algStep <= s.AlB)
                {
                    algStep++;
                    AlSigmaPlace(s, algStep - s.AlA);
                    if (algStep > s.AlB) algAction.Label.text = "Add Them All →";
                }
                else
                {
                    int sum = 0;
                    List<string> pieces = new List<string>();
                    int n;
                    // Sums the terms AlC·n for n from AlA to AlB. AlC = 2 with n from 1 to 4 gives
                    // "2 + 4 + 6 + 8 = 20".
                    for (n = s.AlA; n <= s.AlB; n++) { sum += s.AlC * n; pieces.Add((s.AlC * n).ToString()); }
                    algLabels[1].text = string.Join(" + ", pieces.ToArray()) + " = " + sum;
                    algAction.Button.interactable = false;
                    CompleteRatioLab();
                }

                return;
            }
        }
    }

    private void OnAlgSliderChanged()
    {
        LessonStageData s;
        if (!TryGetAlgebraStage(out s)) return;
        if (s.WidgetKind == "AL_DecimalSlider") AlRefreshDecimal(s, true);
        else if (s.WidgetKind == "AL_PlaneSliders") AlRefreshLineSliders(s, true);
        else if (s.WidgetKind == "AL_GeoLab")
        {
            // For a GeoLab stage whose AlA is 51 and AlB is 4, geoState entries 2 to 4 are reset
            // to fixed values before every refresh. Slider moves therefore do not keep those
            // entries.
            if (s.AlA == 51 && s.AlB == 4)
            {
                geoState[2] = 3;
                geoState[3] = 2;
                geoState[4] = -1;
            }

            AlRefreshGeoLab(s, true);
        }
    }

    /// <summary>
    /// Returns a new array on each call. It holds a teaching stage, the value-chest interaction,
    /// one check question, five practice questions and a completion stage, in that order.
    /// </summary>
    private static LessonStageData[] AlgebraL0()
    {
        return new LessonStageData[] {
            LessonStageData.Teach("DISCOVER", "A Symbol That Can Change",
                "A variable is a symbol that represents a number.",
                "The same variable means the same value throughout one expression — but its value can change from problem to problem."),
            LessonStageData.AlValueChest("INTERACT", "The Mystery Chest", "Pick a value for x and watch the chest fill with that many gems. Try at least two different values.", "x", new int[]{3,5,7,10}, 2),
            LessonStageData.Choice("VERIFY", "If x = 6, what is x + 2?", "", new string[]{"6","8","12"},1, "6 + 2 = 8.", "Replace x with 6, then add 2.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "What is a variable?", "", new string[]{"A symbol that represents a number","A number that never changes","An operation like + or ×"},0, "A variable stands in for a number that can vary.", "That describes a constant, not a variable.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "If x = 4, what is x + x?", "", new string[]{"4","8","44"},1, "4 + 4 = 8.", "Since both xs have the same value, add 4 and 4.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Can the same variable represent two different values within one expression?", "", new string[]{"No, it stays the same value throughout","Yes, it can change mid-expression","Only in equations, not expressions"},0, "Within a single expression, one variable always means the same value.", "A variable keeps the same value everywhere it appears in one expression.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "If x = 3 in one problem and x = 9 in another problem, is that allowed?", "", new string[]{"Yes, different problems can assign different values","No, x must always equal the same number everywhere","No, only y can change value"},0, "A variables value can change from problem to problem.", "Variables are allowed to take different values in different problems.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "If x = 5, what is 2x?", "", new string[]{"7","10","25"},1, "2x means 2 times x, so 2 × 5 = 10.", "2x means x + x, or 2 times x — calculate 2 × 5.", true, 0, null, "apple"),
            LessonStageData.Complete("⚗\uFE0F", "Lesson Complete: Variables")
        };
    }

    /// <summary>
    /// Follows the same stage layout as AlgebraL0, with the card builder as the interaction. The
    /// card builder takes the four cards and the click order 0, 1, 2, 3 for 3x + 5.
    /// </summary>
    private static LessonStageData[] AlgebraL1()
    {
        return new LessonStageData[] {
            LessonStageData.Teach("DISCOVER", "Terms, Coefficients, and Constants",
                "3x + 5",
                "3 is the coefficient, x is the variable, 5 is the constant. 3x means three groups of x: x + x + x."),
            LessonStageData.AlCardBuilder("INTERACT", "Build the Expression", "Click the cards in order to build 3x + 5.", "", new string[]{"3","x","+","5"}, new int[]{0,1,2,3}, "Not next — check the order again.", "Expression built!", 3, null),
            LessonStageData.Choice("VERIFY", "In 3x + 5, what is the coefficient?", "", new string[]{"3","x","5"},0, "3 is the number multiplying the variable — the coefficient.", "The coefficient is the number attached to the variable.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "In 7x + 2, what is the constant?", "", new string[]{"7","x","2"},2, "2 stands alone with no variable — that makes it the constant.", "The constant is the term with no variable attached.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "What does 4x mean?", "", new string[]{"x + x + x + x","4 + x","x to the 4th power"},0, "4x means four groups of x added together.", "The coefficient tells you how many groups of the variable to add.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "In 5x + 3, what is the variable?", "", new string[]{"5","x","3"},1, "x is the symbol representing the unknown number.", "The variable is the letter, not the numbers.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "How many terms are in the expression 2x + 7?", "", new string[]{"1","2","3"},1, "2x is one term and 7 is another — two terms total.", "Count the parts separated by the plus sign.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "What does the coefficient in a term tell you?", "", new string[]{"How many groups of the variable there are","The value of the variable","The name of the variable"},0, "The coefficient counts how many copies of the variable are being added.", "The coefficient is about how many groups, not the variables actual value.", true, 0, null, "apple"),
            LessonStageData.Complete("⚗\uFE0F", "Lesson Complete: Algebraic Expressions")
        };
    }
}
