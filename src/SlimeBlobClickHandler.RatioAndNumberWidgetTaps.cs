/*
 * Handles the taps, button presses and slider moves for a lesson's interactive widgets. These are
 * the ratio lab (number cells, result cards, the main action button and the travel sliders) and
 * several tap-to-finish widgets: object counting, place value pillars, number ordering, the
 * skip-count rail, the prime test, the square builder and the integer line. Each handler reads the
 * current stage and ignores taps that are out of range, hidden or no longer interactable. It then
 * updates labels and colours and advances progress counters kept in fields on the class. Ratio
 * widgets finish through CompleteRatioLab, while the others set currentStageAnsweredCorrectly and
 * enable Continue themselves. The counters are compared against stage sizes, so each must start at
 * zero for a new stage.
 */
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // --- Ratio / Proportion lesson interactions ---

    // Tapping a number cell: picks the shared divisor, group-scales the whole
    // row, or targets the missing table number depending on the widget kind.
    private void OnRatioNumTapped(bool isRowA, int index)
    {
        LessonStageData stage;
        // Without a ratio stage there is nothing to check against, so the tap is dropped.
        if (!TryGetRatioStage(out stage)) return;

        // Row A and row B are separate cell lists, and the index is checked against whichever row
        // was tapped.
        var cells = isRowA ? ratioNumsA : ratioNumsB;
        if (index < 0 || index >= cells.Count) return;
        var cell = cells[index];
        // Hidden cells, and cells whose button is not interactable, ignore the tap entirely.
        if (!cell.Rect.gameObject.activeSelf || !cell.Button.interactable) return;
        // Once the lab is solved, only the equivalent-ratio scaler stays
        // tappable (to keep exploring) — the others are locked from further taps.
        if (currentStageAnsweredCorrectly && stage.WidgetKind != "RL_Equivalent") return;
        int tappedValue = cell.Value;

        switch (stage.WidgetKind)
        {
            // This widget allows one pick per row: the active cells of the tapped row lose their
            // highlight, and only the tapped cell gets it.
            case "RL_NumberPicker":
            {
                foreach (var c in cells)
                    if (c.Rect.gameObject.activeSelf) StyleRatioNum(c, false);
                StyleRatioNum(cell, true);
                if (isRowA) ratioPickedA = tappedValue;
                else ratioPickedB = tappedValue;

                // A negative pick means that row has no pick yet, so the answer is judged only
                // once both rows have one. For example, with RlA = 3 and RlB = 5, picking 3 then 5
                // is correct. Picking 3 and 4 shows the retry message but keeps both picks, so
                // re-tapping row B alone re-judges the answer.
                if (ratioPickedA >= 0 && ratioPickedB >= 0)
                {
                    if (ratioPickedA == stage.RlA && ratioPickedB == stage.RlB)
                    {
                        ratioFeedbackLabel.color = OuzoGreen;
                        ratioFeedbackLabel.text = "Correct! " + ratioPickedA + " : " + ratioPickedB;
                        RatioLockNumRow(ratioNumsA, false);
                        RatioLockNumRow(ratioNumsB, false);
                        CompleteRatioLab();
                    }
                    else
                    {
                        ratioFeedbackLabel.color = OuzoRed;
                        ratioFeedbackLabel.text = "Count each group again carefully.";
                    }
                }
                break;
            }

            case "RL_Simplifier":
            {
                // Only the divisor equal to RlAnswer is accepted.
                if (tappedValue != stage.RlAnswer)
                {
                    FlashRatioNumWrong(cell);
                    break;
                }
                // The log uses integer division. With RlA = 12, RlB = 18 and divisor 6, it reads
                // 12 ÷ 6 = 2, 18 ÷ 6 = 3, Simplified: 2 : 3. The result is exact only when the
                // divisor divides both terms.
                ratioLogLabel.text = stage.RlA + " ÷ " + tappedValue + " = " + (stage.RlA / tappedValue)
                    + "\n" + stage.RlB + " ÷ " + tappedValue + " = " + (stage.RlB / tappedValue)
                    + "\nSimplified: " + (stage.RlA / tappedValue)
                    + " : " + (stage.RlB / tappedValue);
                RatioLockNumRow(ratioNumsA, true);
                CompleteRatioLab();
                break;
            }

            case "RL_Equivalent":
            {
                // The tapped number acts as a multiplier for both parts of the ratio, and only row
                // A is restyled.
                foreach (var c in ratioNumsA)
                    if (c.Rect.gameObject.activeSelf) StyleRatioNum(c, false);
                StyleRatioNum(cell, true);
                // For example, ratio 2 : 3 with a tap on 4 gives 8 and 12 gems and the label "2:3
                // →  8:12".
                int totalA = stage.RlA * tappedValue;
                int totalB = stage.RlB * tappedValue;
                RatioShowGems(ratioGemsA, totalA, RatioGemColor(stage.RlColorA), false, false, -125f, 24f);
                RatioShowGems(ratioGemsB, totalB, RatioGemColor(stage.RlColorB), false, false, 125f, 24f);
                ratioResultLabel.text = stage.RlA + ":" + stage.RlB + "  →  " + totalA + ":" + totalB;
                // A multiplier of 1 shows the original ratio without completing. Because this
                // widget stays tappable after it is solved, every later tap above 1 calls
                // CompleteRatioLab again.
                if (tappedValue > 1) CompleteRatioLab();
                break;
            }

            case "RL_RatioTable":
            {
                if (tappedValue != stage.RlAnswer)
                {
                    FlashRatioNumWrong(cell);
                    break;
                }
                // Table cells come in pairs, two per row: index row*2 is the first column and
                // row*2+1 is the second. The missing value sits in row RlD + 1, so RlD = 2 targets
                // cell 7.
                var valueCell = ratioTableCells[(stage.RlD + 1) * 2 + 1];
                valueCell.Label.text = tappedValue.ToString();
                valueCell.Image.color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.2f);
                valueCell.Outline.effectColor = OuzoGreen;
                ratioFeedbackLabel.color = OuzoGreen;
                // The first-column value is rebuilt as RlA × (RlD + 1). With RlA = 2, RlB = 5 and
                // RlD = 2, a correct tap of 15 reads "6 : 15 keeps the ratio 2 : 5".
                ratioFeedbackLabel.text = (stage.RlA * (stage.RlD + 1)) + " : " + tappedValue
                    + " keeps the ratio " + stage.RlA + " : " + stage.RlB;
                RatioLockNumRow(ratioNumsA, true);
                CompleteRatioLab();
                break;
            }

            case "RL_Proportion":
            {
                // The accepted tap is the scale factor that turns RlA into RlC, not the missing
                // term itself.
                if (tappedValue != stage.RlAnswer)
                {
                    ratioFeedbackLabel.color = OuzoRed;
                    ratioFeedbackLabel.text = "Check what multiplies " + stage.RlA + " into " + stage.RlC + ".";
                    FlashRatioNumWrong(cell);
                    break;
                }
                ratioFeedbackLabel.color = OuzoGreen;
                // The missing term is RlB × factor. For 2 : 3 = 8 : ? with factor 4, this shows "2
                // × 4 = 8, so 3 × 4 = 12" and the top label "2 : 3  =  8 : 12".
                ratioFeedbackLabel.text = stage.RlA + " × " + tappedValue + " = " + stage.RlC
                    + ", so " + stage.RlB + " × " + tappedValue + " = " + (stage.RlB * tappedValue);
                ratioTopLabel.text = stage.RlA + " : " + stage.RlB + "  =  " + stage.RlC + " : " + (stage.RlB * tappedValue);
                RatioLockNumRow(ratioNumsA, true);
                CompleteRatioLab();
                break;
            }

            case "RL_Similar":
            {
                if (tappedValue != stage.RlAnswer)
                {
                    FlashRatioNumWrong(cell);
                    break;
                }
                // Each side length of the first shape in RlNumsA is scaled by the accepted factor
                // and shown on the second card. Sides 3, 4, 5 with factor 2 become "Sides: 6, 8,
                // 10".
                int[] growSides = new int[stage.RlNumsA.Length];
                for (int i = 0; i < growSides.Length; i++)
                    growSides[i] = stage.RlNumsA[i] * tappedValue;
                ratioCards[1].Detail.text = "Sides: " + string.Join(", ", growSides);
                ratioCards[1].Outline.effectColor = OuzoGoldBright;
                RatioLockNumRow(ratioNumsA, true);
                CompleteRatioLab();
                break;
            }
        }
    }

    private void FlashRatioNumWrong(RatioCell cell)
    {
        // The current ratioFlashVersion is captured here so the coroutine can tell afterwards
        // whether another pick has changed it.
        StartCoroutine(FlashRatioNumWrongCoroutine(cell, ratioFlashVersion));
    }

    private IEnumerator FlashRatioNumWrongCoroutine(RatioCell cell, int version)
    {
        // The cell is tinted red at 35% alpha. After 0.4 seconds of scaled time it returns to its
        // unselected style, unless the version check below stops that.
        cell.Image.color = new Color(OuzoRed.r, OuzoRed.g, OuzoRed.b, 0.35f);
        cell.Outline.effectColor = OuzoRed;
        yield return new WaitForSeconds(0.4f);
        // A newer pick may have taken over this cell while we waited.
        if (version == ratioFlashVersion)
            StyleRatioNum(cell, false);
    }

    private void OnRatioCardTapped(int index)
    {
        LessonStageData stage;
        if (!TryGetRatioStage(out stage)) return;
        if (index < 0 || index >= ratioCards.Count) return;
        var card = ratioCards[index];
        if (!card.Rect.gameObject.activeSelf || !card.Button.enabled) return;
        // Value doubles as a revealed flag on cards: 1 means the card has already been revealed,
        // so a second tap on it does nothing.
        if (card.Value == 1) return;

        int total;
        string resultText;
        // The number of reveals needed depends on the widget: two for the best-buy and population
        // widgets, three for density. Other widget kinds return before the card is touched.
        switch (stage.WidgetKind)
        {
            case "RL_BestBuy":
                total = 2;
                // The price per item is the price (RlNumsB) divided by the count (RlNumsA). For
                // example, 6 for 4 items gives 1.5, which is formatted with pattern "0.00".
                resultText = "$" + RatioNumber((float)stage.RlNumsB[index] / stage.RlNumsA[index], "0.00") + " each";
                break;
            case "RL_Density":
                total = 3;
                // Density is mass (RlNumsA) over volume (RlNumsB), and population density below is
                // people over area, each formatted to its own precision.
                resultText = RatioNumber((float)stage.RlNumsA[index] / stage.RlNumsB[index], "0.0") + " g/cm³";
                break;
            case "RL_Population":
                total = 2;
                resultText = RatioNumber((float)stage.RlNumsA[index] / stage.RlNumsB[index], "0") + " people/km²";
                break;
            default:
                return;
        }
        card.Value = 1;
        card.Result.text = resultText;
        card.Result.color = OuzoGoldBright;
        card.Outline.effectColor = OuzoGoldBright;
        card.Image.color = new Color(OuzoGold.r, OuzoGold.g, OuzoGold.b, 0.18f);
        // Reveals are counted per stage. The summary below runs only when the count reaches the
        // total for this widget.
        ratioRevealedCards++;
        if (ratioRevealedCards < total) return;

        if (stage.WidgetKind == "RL_BestBuy")
        {
            // Only cards 0 and 1 are compared. Mathf.Approximately stands in for float equality,
            // and otherwise the lower price per item names the winner from RlTexts. For example,
            // 6/4 = 1.5 against 10/5 = 2 picks the first name.
            float ppA = (float)stage.RlNumsB[0] / stage.RlNumsA[0];
            float ppB = (float)stage.RlNumsB[1] / stage.RlNumsA[1];
            ratioResultLabel.text = Mathf.Approximately(ppA, ppB) ? "Both cost the same per item!"
                : (ppA < ppB ? stage.RlTexts[0] : stage.RlTexts[1]) + " is the better buy!";
            ratioResultLabel.fontSize = 22f;
            ratioResultLabel.color = OuzoGoldBright;
        }
        else if (stage.WidgetKind == "RL_Density")
        {
            ratioResultLabel.text = "Same size, different density — mass is packed differently into the same space.";
            ratioResultLabel.color = OuzoGoldBright;
        }
        else
        {
            // The higher people-per-area rate is called more crowded. A tie falls to the first
            // name.
            float rateA = (float)stage.RlNumsA[0] / stage.RlNumsB[0];
            float rateB = (float)stage.RlNumsA[1] / stage.RlNumsB[1];
            ratioResultLabel.text = (rateB > rateA ? stage.RlTexts[1] : stage.RlTexts[0])
                + " is more crowded, even with fewer total people!";
            ratioResultLabel.color = OuzoGoldBright;
        }
        CompleteRatioLab();
    }

    // The lab's main button action: solves unit rates, cross-multiplication,
    // map scaling, the multiplication table, the proportion worker, and the
    // recipe scaler.
    private void OnRatioActionClicked()
    {
        LessonStageData stage;
        if (!TryGetRatioStage(out stage)) return;

        switch (stage.WidgetKind)
        {
            case "RL_UnitRate":
            {
                // The item count is clamped to at least 1, so the division never uses zero. RlA =
                // 12 with RlB = 4 gives 3 each, and the button hides because one press solves it.
                int count = Mathf.Max(1, stage.RlB);
                string unitPrice = "$" + RatioNumber((float)stage.RlA / count, "0.00");
                ratioActionButton.Rect.gameObject.SetActive(false);

                // Only the length of this zero-filled array matters here, because every active
                // cell's label is then overwritten with the unit price and its button disabled.
                int[] dots = new int[count];
                RatioShowNumRow(ratioNumsA, dots, "", 0f, 120f, 70f, 8f);
                foreach (var cell in ratioNumsA)
                    if (cell.Rect.gameObject.activeSelf)
                    {
                        cell.Label.text = unitPrice;
                        StyleRatioNum(cell, true);
                        cell.Button.enabled = false;
                    }
                // The singular unit is made by dropping one trailing "s", so "apples" becomes
                // "apple". Labels that do not end in "s" stay unchanged.
                string singular = stage.RlLabelA.EndsWith("s")
                    ? stage.RlLabelA.Substring(0, stage.RlLabelA.Length - 1) : stage.RlLabelA;
                RatioShowLabel(ratioResultLabel,
                    "$" + stage.RlA + " ÷ " + count + " = " + unitPrice + "\n" + unitPrice + " per " + singular,
                    OuzoGoldBright, 0f, 176f, 540f, 56f, 22f);
                CompleteRatioLab();
                break;
            }

            case "RL_CrossMultiply":
            {
                // A null or empty steps array makes every press do nothing, so in that case the
                // lab never completes here.
                if (stage.RlSteps == null || ratioStep >= stage.RlSteps.Length) break;
                // Each press appends the next prepared step, with a newline before every step
                // except the first.
                ratioLogLabel.text += (ratioStep == 0 ? "" : "\n") + stage.RlSteps[ratioStep];
                ratioStep++;
                if (ratioStep >= stage.RlSteps.Length)
                {
                    ratioActionButton.Label.text = "Solved";
                    ratioActionButton.Button.interactable = false;
                    CompleteRatioLab();
                }
                break;
            }

            case "RL_ScaleRuler":
            {
                // This widget takes two presses. The first shows the map distance and fills the
                // road to 0.4. The second applies the scale, then hides the button and sets
                // ratioStep to 2, after which presses do nothing.
                if (ratioStep == 0)
                {
                    ratioResultLabel.text = "Map distance: " + stage.RlA + " cm";
                    RatioUpdateRoad(0.4f);
                    ratioActionButton.Label.text = "Apply the Scale (1 cm = " + stage.RlB + " m) →";
                    ratioStep = 1;
                }
                else if (ratioStep == 1)
                {
                    // The real distance is map cm × metres per cm. For example, 5 cm at 1 cm = 200
                    // m gives 1000 m.
                    int realDistance = stage.RlA * stage.RlB;
                    ratioLogLabel.text = stage.RlA + " × " + stage.RlB + " = " + realDistance + " m";
                    ratioResultLabel.text = "Real distance: " + realDistance + " m";
                    RatioUpdateRoad(1f);
                    ratioActionButton.Rect.gameObject.SetActive(false);
                    ratioStep = 2;
                    CompleteRatioLab();
                }
                break;
            }

            case "RL_Variation":
            {
                // Each press reveals table row n with RlA × n, and presses stop once n would pass
                // RlB. With RlA = 3, the third press fills cells 6 and 7 with 3 and 9.
                int nextMultiplier = ratioStep + 1;
                if (nextMultiplier > stage.RlB) break;
                int product = stage.RlA * nextMultiplier;
                var multCell = ratioTableCells[nextMultiplier * 2];
                var resultCell = ratioTableCells[nextMultiplier * 2 + 1];
                multCell.Rect.gameObject.SetActive(true);
                resultCell.Rect.gameObject.SetActive(true);
                multCell.Label.text = nextMultiplier.ToString();
                resultCell.Label.text = product.ToString();

                float maxY = stage.RlA * stage.RlB;
                // The dot index is clamped to the last dot, so extra steps move that dot rather
                // than index past the list.
                Image dot = ratioGraphDots[Mathf.Min(nextMultiplier - 1, ratioGraphDots.Count - 1)];
                dot.gameObject.SetActive(true);
                dot.color = OuzoCoralBright;
                var dotRect = dot.rectTransform;
                // Both axes are normalised and squeezed into the 0.05–0.95 band. With n = 3, RlB =
                // 5 and RlA = 3, x = 0.6 × 0.9 + 0.05 = 0.59 and y = 9/15 → 0.59, so every dot
                // lands on the diagonal.
                Vector2 normPos = new Vector2(nextMultiplier / (float)stage.RlB * 0.90f + 0.05f,
                    product / maxY * 0.90f + 0.05f);
                dotRect.anchorMin = normPos;
                dotRect.anchorMax = normPos;
                dotRect.anchoredPosition = Vector2.zero;

                ratioStep++;
                if (ratioStep >= stage.RlB)
                {
                    ratioActionButton.Label.text = "Pattern Complete";
                    ratioActionButton.Button.interactable = false;
                    CompleteRatioLab();
                }
                break;
            }

            case "RL_WorkerTime":
            {
                // The worker count is ratioStep + 1, and presses are ignored once it has reached
                // RlB.
                if (ratioStep + 1 >= stage.RlB) break;
                ratioStep++;
                int workers = ratioStep + 1;
                // Hours are the total (RlA) divided by the number of workers. RlA = 12 with RlB =
                // 4 steps through 2 workers for 6 h, 3 for 4 h and 4 for 3 h, then completes. Each
                // logged line, such as "2 × 6 = 12", shows that the product stays constant.
                string hours = RatioNumber((float)stage.RlA / workers, "0.##");
                ratioTopLabel.text = "Workers: " + workers;
                ratioResultLabel.text = "Time: " + hours + " hours";
                ratioLogLabel.text += (ratioStep == 1 ? "" : "\n") + workers + " × " + hours + " = " + stage.RlA;
                if (workers >= stage.RlB)
                {
                    ratioActionButton.Label.text = "Pattern Complete";
                    ratioActionButton.Button.interactable = false;
                    CompleteRatioLab();
                }
                break;
            }

            case "RL_Recipe":
            {
                // The scale factor is the new amount (RlB) over the original (RlA). For example, 4
                // → 6 gives 1.5, so 200 becomes 300.
                float factor = (float)stage.RlB / stage.RlA;
                for (int i = 0; i < stage.RlTexts.Length; i++)
                {
                    // RlTexts, RlNumsA and RlSteps are indexed together, so they need at least as
                    // many entries as RlTexts. Results go into the second column of rows 1 to n.
                    var cell = ratioTableCells[(i + 1) * 2 + 1];
                    cell.Label.text = RatioAmount(stage.RlNumsA[i] * factor, stage.RlSteps[i]);
                    cell.Label.color = OuzoGoldBright;
                }
                ratioActionButton.Label.text = "Recipe Scaled!";
                ratioActionButton.Button.interactable = false;
                CompleteRatioLab();
                break;
            }
        }
    }

    private void RatioRefreshTravel(LessonStageData stage)
    {
        // Slider A moves in steps of 10 km/h, and slider B gives whole hours.
        int speed = Mathf.RoundToInt(ratioSliderA.value) * 10;
        int hours = Mathf.RoundToInt(ratioSliderB.value);
        int product = speed * hours;
        ratioSliderLabelA.text = "Speed = " + speed + " km/h";
        ratioSliderLabelB.text = "Time = " + hours + " h";
        ratioResultLabel.text = "D = S × T = " + speed + " × " + hours + " = " + product + " km";
        // The road fill is the distance over 600 km. For example, 60 km/h for 3 h gives 180 km and
        // a fill of 0.3.
        RatioUpdateRoad(product / 600f);
    }

    private void OnRatioSliderChanged()
    {
        LessonStageData stage;
        if (!TryGetRatioStage(out stage) || stage.WidgetKind != "RL_Travel") return;
        RatioRefreshTravel(stage);
        // The first slider move completes the lab. The flag stops later moves from completing it
        // again, while the display keeps updating.
        if (!ratioSliderTouched)
        {
            ratioSliderTouched = true;
            CompleteRatioLab();
        }
    }

    private void OnInteractiveObjectTapped(int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        // WidgetKind is not checked here, so any interactive stage with these buttons uses this
        // counting flow.
        if (stage.Kind != LessonStageData.StageKind.Interactive) return;
        if (index < 0 || index >= lessonRedInteractiveObjectButtons.Count) return;
        if (!lessonRedInteractiveObjectButtons[index].interactable) return;

        // Disabling the button stops an object from being counted twice. Its Body child is faded
        // to 20% alpha to mark it as counted.
        lessonRedInteractiveObjectButtons[index].interactable = false;
        Image img = lessonRedInteractiveObjects[index].transform.Find("Body").GetComponent<Image>();
            img.color = new Color(img.color.r, img.color.g, img.color.b, 0.2f);

        interactiveObjectsCountedSoFar++;

        // With WidgetObjectCount = 5, taps 1 to 4 update the running count. The fifth tap swaps
        // the objects for the choice list built from stage.Choices.
        if (interactiveObjectsCountedSoFar < stage.WidgetObjectCount)
        {
            lessonRedInteractiveReadoutLabel.text = interactiveObjectsCountedSoFar.ToString() + " counted so far.";
            return;
        }

        lessonRedInteractiveReadoutLabel.text = "How many objects are there?";
        lessonRedInteractiveWrapper.SetActive(false);
        lessonRedChoiceListRoot.SetActive(true);
        PopulateChoiceRow(stage.Choices);
    }

    // ── PLACE VALUE TAP-TO-REVEAL HANDLER ─────────────────────────────────
    // Fires when the child taps one of the digit pillars. Flips the tapped
    // slot from its hidden state to the revealed digit label and colors it.
    // Once every slot has been revealed (placeValueRevealedCount reaches the
    // full digit count), currentStageAnsweredCorrectly flips true and the
    // Continue button unlocks.
    private void OnPlaceValueColumnTapped(int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive) return;
        if (stage.WidgetKind != "PlaceValueColumns") return;
        if (stage.WidgetDigitLabels == null) return;
        if (index < 0 || index >= stage.WidgetDigitLabels.Length) return;
        if (!lessonRedPlaceValueButtons[index].interactable) return;

        // Lock the tapped slot so duplicate clicks don't mis-tally the
        // revealed-count.
        lessonRedPlaceValueButtons[index].interactable = false;

        // Reveal the digit label and color the pillar to match.
        lessonRedPlaceValueRevealLabels[index].text = stage.WidgetDigitLabels[index];
        lessonRedPlaceValueRevealLabels[index].color = OuzoGreen;
        lessonRedPlaceValueImages[index].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.25f);

        // The bounds check uses WidgetDigitLabels, but completion compares against WidgetDigits,
        // so both arrays need the same number of entries for the stage to finish.
        placeValueRevealedCount++;

        // Every pillar revealed -> mark the stage complete so the
        // Continue button unlocks the next lesson stage.
        if (placeValueRevealedCount >= stage.WidgetDigits.Length)
        {
            currentStageAnsweredCorrectly = true;
            lessonRedContinueButton.interactable = true;
        }
    }

    // ── NUMBER-ORDERER TAP HANDLER ──────────────────────────────────────
    // Fires when the reader picks the next number in ascending order. Moves
    // the tapped card from the pool to the next free ordered slot for a
    // correct tap. A wrong tap just flashes the card outline red and leaves
    // the board untouched. Once all numbers are placed, unlocks Continue.
    private void OnOrdererCardTapped(int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive) return;

        // The integer sorter shares these pool cards but has its own handler.
        if (stage.WidgetKind == "IntegerSorter")
        {
            OnIntegerSorterCardTapped(index);
            return;
        }

        if (stage.WidgetKind != "NumberOrderer") return;
        if (stage.WidgetNumbers == null || index < 0 || index >= stage.WidgetNumbers.Length) return;
        if (!lessonRedOrdererPoolButtons[index].interactable) return;

        // ordererSortedValues holds the stage numbers in ascending order, indexed by how many have
        // been placed. With numbers [42, 7, 19], 7 is expected first, then 19, then 42. If a value
        // appears twice, either card holding it is accepted.
        int expected = ordererSortedValues[ordererPlacedCount];
        int tapped = stage.WidgetNumbers[index];

        if (tapped == expected)
        {
            // Correct: pop the card out of the pool visually and drop its
            // value into the next ordered slot.
            lessonRedOrdererPoolButtons[index].interactable = false;
            lessonRedOrdererPoolImages[index].color = new Color(1f, 1f, 1f, 0.03f);
            lessonRedOrdererSlotLabels[ordererPlacedCount].text = tapped.ToString();
            lessonRedOrdererSlotLabels[ordererPlacedCount].color = OuzoGreen;

            ordererPlacedCount++;

            if (ordererPlacedCount >= stage.WidgetNumbers.Length)
            {
                currentStageAnsweredCorrectly = true;
                lessonRedContinueButton.interactable = true;
            }
        }
        else
        {
            // Wrong: flash the tapped card's outline red briefly. The card
            // stays in the pool and nothing else changes.
            StartCoroutine(FlashOrdererWrongCoroutine(index));
        }
    }

    private IEnumerator FlashOrdererWrongCoroutine(int index)
    {
        lessonRedOrdererPoolOutlines[index].effectColor = OuzoRed;
        yield return new WaitForSeconds(0.4f);
        // The bounds check covers the outline list shrinking during the 0.4-second wait before the
        // border colour is restored.
        if (index < lessonRedOrdererPoolOutlines.Count)
            lessonRedOrdererPoolOutlines[index].effectColor = OuzoBorderBright;
    }

    // ── SKIP-COUNT TILE TAP HANDLER ────────────────────────────────────────
    // Fires when the learner taps a skip-count tile. Only a tap on the next
    // expected tile (skipCountNextExpected) counts; it lights that tile's
    // background and advances skipCountNextExpected. When
    // skipCountNextExpected reaches WidgetNumbers.Length the stage completes
    // and Continue unlocks.
    private void OnSkipCountTileTapped(int index)
    {
        if (currentLessonStages == null) return;
        var stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Interactive) return;

        // The prime test and the square builder reuse this tile rail, so they are routed to their
        // own handlers before any skip-count checks.
        if (stage.WidgetKind == "PrimeTest")
        {
            OnPrimeTestTileTapped(index);
            return;
        }

        if (stage.WidgetKind == "SquareBuilder")
        {
            OnSquareBuilderTileTapped(index);
            return;
        }

        if (stage.WidgetKind != "SkipCountLine") return;
        if (stage.WidgetNumbers == null || index < 0 || index >= stage.WidgetNumbers.Length) return;
        // Only the next tile in index order reacts. Other taps are dropped silently, with no
        // flash.
        if (index != skipCountNextExpected) return;

        lessonRedSkipCountButtons[index].interactable = false;
        lessonRedSkipCountImages[index].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.2f);
        lessonRedSkipCountLabels[index].color = OuzoGreen;

        skipCountNextExpected++;
        if (skipCountNextExpected >= stage.WidgetNumbers.Length)
        {
            currentStageAnsweredCorrectly = true;
            lessonRedContinueButton.interactable = true;
        }
    }

    // ── PRIME TEST TILE TAP HANDLER ─────────────────────────────────────────
    // Reuses the Skip-count rail: each candidate divisor of WidgetValue is a
    // tappable test. Tapping reports whether that divisor divides evenly;
    // once all of them are tested the reader sees whether WidgetValue is
    // prime (only 1 and itself) or composite.
    private void OnPrimeTestTileTapped(int index)
    {
        var stage = currentLessonStages[currentStageIndex];
        if (index < 0 || index >= lessonRedSkipCountButtons.Count) return;
        if (!lessonRedSkipCountButtons[index].interactable) return;
        if (stage.WidgetNumbers == null || index >= stage.WidgetNumbers.Length) return;

        lessonRedSkipCountButtons[index].interactable = false;
        int divisor = stage.WidgetNumbers[index];
        // A zero divisor counts as not dividing, so the modulo below never uses zero. For
        // WidgetValue 15, tile 2 shows "no: 1 left" and tile 3 shows "yes! 0 left".
        bool divides = divisor != 0 && stage.WidgetValue % divisor == 0;
        lessonRedSkipCountImages[index].color = divides
            ? new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f)
            : new Color(OuzoPanelLight.r, OuzoPanelLight.g, OuzoPanelLight.b, 0.5f);
        lessonRedSkipCountLabels[index].color = divides ? OuzoGreen : OuzoTextDim;
        lessonRedSkipCountLabels[index].text = stage.WidgetValue + " ÷ " + divisor
            + "\n<size=80%>" + (divides ? "yes! 0 left" : "no: " + (stage.WidgetValue % divisor) + " left") + "</size>";

        // The flag stays true once any listed divisor divides evenly. The verdict therefore says
        // prime only when none of the stage's listed divisors divides the value.
        if (divides) primeTestAnyDivides = true;
        primeTestTestedCount++;

        // The stage completes after every tile has been tested, whatever the verdict.
        if (primeTestTestedCount < stage.WidgetNumbers.Length)
            return;

        bool isPrime = !primeTestAnyDivides;
        lessonRedInteractiveReadoutLabel.text = isPrime
            ? stage.WidgetValue + " is PRIME — only 1 and itself divide it evenly."
            : stage.WidgetValue + " is COMPOSITE — it has more than two factors.";
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    // ── SQUARE BUILDER TAP HANDLER ──────────────────────────────────────────
    // Tapping tile n reveals n*n and highlights it; reaching the target
    // square locks the other tiles and completes the stage.
    private void OnSquareBuilderTileTapped(int index)
    {
        var stage = currentLessonStages[currentStageIndex];
        if (index < 0 || index >= lessonRedSkipCountButtons.Count) return;
        if (!lessonRedSkipCountButtons[index].interactable) return;
        if (stage.WidgetNumbers == null || index >= stage.WidgetNumbers.Length) return;
        // Once the target is found, further taps are ignored.
        if (currentStageAnsweredCorrectly) return;

        int root = stage.WidgetNumbers[index];
        lessonRedSkipCountImages[index].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.2f);
        lessonRedSkipCountLabels[index].color = OuzoGreen;
        lessonRedInteractiveReadoutLabel.text = root + "² = " + (root * root);
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;

        // WidgetValue is compared with the root, not with its square. With target 7, tapping 5
        // shows "5² = 25" and leaves that tile tappable, while tapping 7 shows "7² = 49" and
        // finishes.
        if (root != stage.WidgetValue) return; // not the target — leave the rest tappable

        for (int i = 0; i < lessonRedSkipCountButtons.Count; i++)
            lessonRedSkipCountButtons[i].interactable = false;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    // ── INTEGER-LINE TICK TAP HANDLER ───────────────────────────────────────
    // Only the tick holding the target value reacts: it lights up and the
    // stage completes.
    private void OnIntegerLineTickTapped(int index)
    {
        var stage = currentLessonStages[currentStageIndex];
        if (index < 0 || index >= lessonRedMultGridButtons.Count) return;
        if (!lessonRedMultGridButtons[index].interactable) return;
        if (currentStageAnsweredCorrectly) return;

        // A tick's value is WidgetLower + index, so a lower bound of -5 makes index 2 the tick for
        // -3. Any other tick is ignored silently.
        int value = stage.WidgetLower + index;
        if (value != stage.WidgetValue) return;

        lessonRedMultGridButtons[index].interactable = false;
        lessonRedMultGridImages[index].color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.35f);
        // CorrectIndex is reused here as a mode flag: 1 switches the readout to absolute-value
        // wording, for example "|-3| = 3".
        bool isAbsoluteValue = stage.CorrectIndex == 1;
        lessonRedInteractiveReadoutLabel.text = isAbsoluteValue
            ? "|" + value + "| = " + Mathf.Abs(value) + " — the distance from 0."
            : "Found " + value + "!";
        lessonRedInteractiveReadoutLabel.color = OuzoGreen;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }
}
