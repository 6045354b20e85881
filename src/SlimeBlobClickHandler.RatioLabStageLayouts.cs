/*
 * Builds and drives the ratio lab widgets shown inside a lesson stage. StartRatioLabWidget clears
 * the widget, then switches on the stage's widget kind to place and style pooled UI pieces: number
 * rows, table cells, cards, a road bar, an action button, sliders and labels. Each case records
 * the height its content needs, which then sizes the top-anchored root. Gem taps come back through
 * OnRatioGemTapped, which re-reads the current stage and advances the ratioCountedA and
 * ratioCountedB counters. When both counters reach their targets, the stage is either completed
 * through CompleteRatioLab or answer choices are revealed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Lays out one row of number buttons centred on centerX and hides pool cells past the values.
    /// For 3 values, width 56 and gap 6, the total is 180, so the centres fall at centerX-62,
    /// centerX and centerX+62; with centerX -145 that is -207, -145 and -83.
    /// </summary>
    private void RatioShowNumRow(List<RatioCell> cells, int[] values, string prefix, float centerX, float y, float width, float gap)
    {
        // A null values array yields a count of 0, which hides every cell; the count also never
        // exceeds the pool size.
        int count = values != null ? Mathf.Min(values.Length, cells.Count) : 0;
        // Mathf.Max keeps an empty row at total 0 instead of subtracting a gap.
        float total = count * width + Mathf.Max(0, count - 1) * gap;
        for (int i = 0; i < cells.Count; i++)
        {
            RatioCell cell = cells[i];
            bool active = i < count;
            cell.Rect.gameObject.SetActive(active);
            if (!active) continue;
            
            // The number itself is kept on the cell, so later handling reads the value rather than
            // parsing the label text.
            cell.Value = values[i];
            cell.Label.text = prefix + values[i];
            RatioPlace(cell.Rect, centerX - total / 2f + width / 2f + i * (width + gap), y, width, 44f);
            cell.Button.enabled = true;
            cell.Button.interactable = true;
            // Pool cells are reused between stages, so selection styling is reset to unselected
            // each time.
            StyleRatioNum(cell, false);
        }
    }

    /// <summary>
    /// Freezes a number row after an answer by making every visible cell non-interactive; with
    /// selectAll each one is also styled as selected. Hidden cells are left untouched.
    /// </summary>
    private void RatioLockNumRow(List<RatioCell> cells, bool selectAll)
    {
        foreach (RatioCell cell in cells)
        {
            if (!cell.Rect.gameObject.activeSelf) continue;
            cell.Button.interactable = false;
            if (selectAll) StyleRatioNum(cell, true);
        }
    }

    /// <summary>
    /// Draws a two-column table whose row 0 is the header and rows 1 to bodyRows are blank body
    /// cells, capped at 6 rows in all because cells are read from ratioTableCells at index
    /// row*2+col.
    /// </summary>
    private void RatioShowTable(int bodyRows, float centerX, float y, float colWidth0, float colWidth1, float rowHeight, string header0, string header1)
    {
        // The 4 px term is the gap between the two columns.
        float totalWidth = colWidth0 + colWidth1 + 4f;
        for (int row = 0; row <= bodyRows && row < 6; row++)
        {
            for (int col = 0; col < 2; col++)
            {
                RatioCell cell = ratioTableCells[row * 2 + col];
                cell.Rect.gameObject.SetActive(true);
                float width = col == 0 ? colWidth0 : colWidth1;
                // With both columns 140 wide, totalWidth is 284, so column 0 centres at -142+70 =
                // -72 and column 1 at -142+140+4+70 = 72, relative to centerX.
                float cellCenterX = centerX - totalWidth / 2f + (col == 0 ? width / 2f : colWidth0 + 4f + width / 2f);
                // Rows step by rowHeight plus 3; at a row height of 34 that is 37 px, the step the
                // table stages use to place content below the table.
                RatioPlace(cell.Rect, cellCenterX, y + row * (rowHeight + 3f), width, rowHeight);
                
                bool isHeader = row == 0;
                cell.Image.color = isHeader ? OuzoVoidDeep : OuzoPanelLight;
                cell.Outline.effectColor = OuzoBorderBright;
                cell.Label.color = isHeader ? OuzoTextDim : OuzoText;
                cell.Label.text = isHeader ? (col == 0 ? header0 : header1) : "";
            }
        }
    }

    /// <summary>
    /// Shows count cards centred on x = 0 with a fixed 10 px gap and hides the rest of the pool.
    /// For 2 cards 220 wide the total is 450, giving centres at -115 and 115. Value, colours and
    /// result text are reset because the cards are reused.
    /// </summary>
    private void RatioShowCards(int count, float y, float width, float height)
    {
        float totalWidth = count * width + Mathf.Max(0, count - 1) * 10f;
        for (int i = 0; i < ratioCards.Count; i++)
        {
            RatioCell cell = ratioCards[i];
            bool active = i < count;
            cell.Rect.gameObject.SetActive(active);
            if (!active) continue;
            
            RatioPlace(cell.Rect, -totalWidth / 2f + width / 2f + i * (width + 10f), y, width, height);
            cell.Image.color = OuzoPanelLight;
            cell.Outline.effectColor = OuzoBorderBright;
            cell.Button.enabled = true;
            cell.Value = 0;
            cell.Label.color = OuzoText;
            cell.Detail.color = OuzoTextDim;
            cell.Result.color = OuzoGoldBright;
            cell.Result.text = "";
        }
    }

    /// <summary>
    /// Places the road track at a fixed 300 by 14 size, colours its parts, chooses whether the
    /// runner is shown and then sets the starting fill through RatioUpdateRoad.
    /// </summary>
    private void RatioSetRoad(float fillFraction, bool showRunner)
    {
        RatioPlace(ratioRoadTrackRect, 0f, 6f, 300f, 14f);
        ratioRoadTrackRect.gameObject.SetActive(true);
        ratioRoadTrackImage.color = OuzoVoidDeep;
        ratioRoadTrackOutline.effectColor = OuzoBorderBright;
        ratioRoadFillImage.color = OuzoCoral;
        ratioRoadRunnerImage.color = OuzoGoldBright;
        ratioRoadRunnerImage.gameObject.SetActive(showRunner);
        RatioUpdateRoad(fillFraction);
    }

    /// <summary>
    /// Moves the fill and the runner by anchors alone, so the fraction maps straight to track
    /// width: at 0.25 the fill covers the left quarter and the runner sits 75 px into the 300 px
    /// track.
    /// </summary>
    private void RatioUpdateRoad(float fraction)
    {
        // Out-of-range values are clamped, so a fraction above 1 simply shows a full road.
        fraction = Mathf.Clamp01(fraction);
        ratioRoadFillRect.anchorMax = new Vector2(fraction, 1f);
        ratioRoadRunnerRect.anchorMin = new Vector2(fraction, 0.5f);
        ratioRoadRunnerRect.anchorMax = new Vector2(fraction, 0.5f);
        // Clearing the offset keeps the runner exactly on its anchor point.
        ratioRoadRunnerRect.anchoredPosition = Vector2.zero;
    }

    private void RatioShowAction(string text, float y)
    {
        ratioActionButton.Rect.gameObject.SetActive(true);
        RatioPlace(ratioActionButton.Rect, 0f, y, 320f, 44f);
        ratioActionButton.Image.color = OuzoCoralBright;
        ratioActionButton.Label.color = OuzoVoidDeep;
        ratioActionButton.Label.text = text;
        ratioActionButton.Button.enabled = true;
        ratioActionButton.Button.interactable = true;
    }

    /// <summary>
    /// Shows a slider with an empty caption above it. The range is set before the value, so the
    /// value is kept within the new bounds.
    /// </summary>
    private void RatioSetSlider(Slider slider, TMPro.TextMeshProUGUI label, float min, float max, float value, float labelY, float sliderY)
    {
        RatioShowLabel(label, "", OuzoText, 0f, labelY, 540f, 22f, -1f);
        slider.gameObject.SetActive(true);
        slider.fillRect.GetComponent<Image>().color = OuzoCoralBright;
        slider.handleRect.GetComponent<Image>().color = OuzoGoldBright;
        RatioPlace(slider.transform as RectTransform, 0f, sliderY, 360f, 26f);
        slider.minValue = min;
        slider.maxValue = max;
        // SetValueWithoutNotify sets the starting position without raising the slider's change
        // event.
        slider.SetValueWithoutNotify(value);
    }

    /// <summary>
    /// Runs only once per stage: later calls return early, so the continue button is enabled a
    /// single time.
    /// </summary>
    private void CompleteRatioLab()
    {
        if (currentStageAnsweredCorrectly) return;
        currentStageAnsweredCorrectly = true;
        lessonRedContinueButton.interactable = true;
    }

    private static string RatioNumber(float value, string format)
    {
        // The invariant culture always writes the decimal point as '.', whatever the player's
        // locale.
        return value.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Only "cup" and "cups" change with the amount; any other unit comes back as given.
    /// </summary>
    private static string RatioPlural(string unit, float value)
    {
        if (unit == "cup" || unit == "cups") return Mathf.Approximately(value, 1f) ? "cup" : "cups";
        return unit;
    }

    /// <summary>
    /// The "0.##" format drops trailing zeros and keeps at most two decimals, so (1.5, "cup") gives
    /// "1.5 cups" and (1, "cups") gives "1 cup". An empty unit leaves just the number.
    /// </summary>
    private static string RatioAmount(float value, string unit)
    {
        string plural = RatioPlural(unit, value);
        return RatioNumber(value, "0.##") + (string.IsNullOrEmpty(plural) ? "" : " " + plural);
    }

    private void StartRatioLabWidget(LessonStageData stage)
    {
        // The widget is cleared before the new layout is built, so nothing from the previous stage
        // stays visible.
        ResetRatioLab();
        // A kind that matches no case keeps this default height.
        float requiredHeight = 200f;
        switch (stage.WidgetKind)
        {
            case "RL_GemCounter":
            {
                // RatioShowGroups returns the y just below the gem groups, and the caption is
                // placed 8 px under it.
                float rowY = RatioShowGroups(stage, 0f, true, true, false, true, stage.RlA, stage.RlB);
                RatioShowLabel(ratioResultLabel, "Click each gem to count it.", OuzoTextDim, 0f, rowY + 8f, 540f, 64f, 18f);
                // In each case the height is the top of the lowest element plus that element's
                // height.
                requiredHeight = rowY + 8f + 64f;
                break;
            }
            case "RL_NumberPicker":
            {
                float rowY = RatioShowGroups(stage, 0f, false, false, false, false, stage.RlA, stage.RlB);
                RatioShowLabel(ratioResultLabel, "Write the ratio of " + stage.RlLabelA + " to " + stage.RlLabelB, OuzoText, 0f, rowY + 8f, 540f, 28f, 19f);
                float lineY = rowY + 42f;
                // The two number rows sit at -145 and 145, with the colon label between them at x
                // = 0.
                RatioShowNumRow(ratioNumsA, stage.RlChoices, "", -145f, lineY, 56f, 6f);
                RatioShowNumRow(ratioNumsB, stage.RlChoicesB, "", 145f, lineY, 56f, 6f);
                RatioShowLabel(ratioColonLabel, ":", OuzoText, 0f, lineY, 40f, 44f, -1f);
                RatioShowLabel(ratioFeedbackLabel, "", OuzoGreen, 0f, lineY + 54f, 540f, 28f, -1f);
                requiredHeight = lineY + 54f + 28f;
                break;
            }
            case "RL_GemFiller":
            {
                RatioShowLabel(ratioTopLabel, stage.RlA + " : " + stage.RlB, OuzoText, 0f, 0f, 540f, 40f, 34f);
                float rowY = RatioShowGroups(stage, 46f, false, false, true, true, stage.RlA, stage.RlB);
                RatioShowLabel(ratioResultLabel, "Click the empty slots to fill each group.", OuzoTextDim, 0f, 46f + rowY + 8f, 540f, 28f, 17f);
                requiredHeight = 46f + rowY + 8f + 28f;
                break;
            }
            case "RL_Simplifier":
            {
                float rowY = RatioShowGroups(stage, 0f, true, true, false, false, stage.RlA, stage.RlB);
                // The count labels show the full totals straight away, since nothing is counted
                // here.
                ratioCountLabels[0].text = stage.RlA.ToString();
                ratioCountLabels[1].text = stage.RlB.ToString();
                RatioShowLabel(ratioResultLabel, "What number divides evenly into both " + stage.RlA + " and " + stage.RlB + "?", OuzoText, 0f, rowY + 6f, 540f, 28f, 18f);
                float lineY = rowY + 40f;
                RatioShowNumRow(ratioNumsA, stage.RlChoices, "÷", 0f, lineY, 64f, 10f);
                RatioShowLabel(ratioLogLabel, "", OuzoGoldBright, 0f, lineY + 54f, 540f, 84f, 20f);
                requiredHeight = lineY + 54f + 84f;
                break;
            }
            case "RL_Equivalent":
            {
                float rowY = RatioShowGroups(stage, 0f, false, true, false, false, stage.RlA, stage.RlB);
                RatioShowLabel(ratioResultLabel, stage.RlA + ":" + stage.RlB + "  →  " + stage.RlA + ":" + stage.RlB, OuzoGoldBright, 0f, rowY + 6f, 540f, 32f, 24f);
                RatioShowNumRow(ratioNumsA, stage.RlChoices, "×", 0f, rowY + 44f, 64f, 10f);
                requiredHeight = rowY + 44f + 44f;
                break;
            }
            case "RL_RatioTable":
            {
                // RlC is the number of body rows, and RlD is the zero-based body row whose
                // right-hand cell is left blank.
                RatioShowTable(stage.RlC, 0f, 0f, 140f, 140f, 34f, stage.RlLabelA, stage.RlLabelB);
                for (int row = 1; row <= stage.RlC && row < 6; row++)
                {
                    ratioTableCells[row * 2].Label.text = (stage.RlA * row).ToString();
                    // With RlA 2, RlB 3, RlC 4 and RlD 1, the rows read 2|3, 4|?, 6|9 and 8|12.
                    ratioTableCells[row * 2 + 1].Label.text = row - 1 == stage.RlD ? "?" : (stage.RlB * row).ToString();
                }
                // Body row RlD sits at table row RlD+1, so its right cell is at index (RlD+1)*2+1;
                // for RlD 1 that is cell 5. RlD must be below RlC for this cell to be one of the
                // visible rows.
                RatioCell missing = ratioTableCells[(stage.RlD + 1) * 2 + 1];
                missing.Outline.effectColor = OuzoCoralBright;
                missing.Image.color = new Color(OuzoCoralBright.r, OuzoCoralBright.g, OuzoCoralBright.b, 0.18f);
                // The header plus RlC rows at 37 px each, plus a 12 px margin, places the picker
                // under the table; RlC 4 gives 197.
                float lineY = (stage.RlC + 1) * 37f + 12f;
                RatioShowNumRow(ratioNumsA, stage.RlChoices, "", 0f, lineY, 64f, 10f);
                RatioShowLabel(ratioFeedbackLabel, "", OuzoGreen, 0f, lineY + 54f, 540f, 26f, -1f);
                requiredHeight = lineY + 54f + 26f;
                break;
            }
            case "RL_UnitRate":
            {
                string unit = stage.RlLabelA;
                // The unit name comes from RlLabelA, the item count from RlB and the total price
                // from RlA.
                RatioShowLabel(ratioTopLabel, stage.RlB + " " + unit + " = $" + stage.RlA, OuzoText, 0f, 0f, 540f, 36f, 26f);
                RatioShowGems(ratioGemsA, stage.RlB, RatioGemColor("gold"), false, false, 0f, 42f);
                RatioShowAction("Split $" + stage.RlA + " Evenly", 120f);
                requiredHeight = 240f;
                break;
            }
            case "RL_BestBuy":
            {
                RatioShowCards(2, 0f, 220f, 124f);
                for (int i = 0; i < 2; i++)
                {
                    ratioCards[i].Label.text = stage.RlTexts[i];
                    ratioCards[i].Detail.text = stage.RlNumsA[i] + " " + stage.RlLabelA + "\n$" + stage.RlNumsB[i];
                    ratioCards[i].Result.text = "Click to calculate";
                    ratioCards[i].Result.color = OuzoTextDim;
                }
                // A trailing "s" is removed from the unit for the singular prompt, so "apples"
                // becomes "apple".
                RatioShowLabel(ratioResultLabel, "Click each " + (stage.RlLabelA.EndsWith("s") ? stage.RlLabelA.Substring(0, stage.RlLabelA.Length - 1) : stage.RlLabelA) + " to calculate its unit price.", OuzoTextDim, 0f, 134f, 540f, 28f, 17f);
                requiredHeight = 170f;
                break;
            }
            case "RL_Proportion":
            {
                RatioShowLabel(ratioTopLabel, stage.RlA + " : " + stage.RlB + "  =  " + stage.RlC + " : ?", OuzoText, 0f, 0f, 540f, 46f, 34f);
                RatioShowLabel(ratioResultLabel, "What multiplier takes " + stage.RlA + " to " + stage.RlC + "?", OuzoText, 0f, 52f, 540f, 26f, 18f);
                RatioShowNumRow(ratioNumsA, stage.RlChoices, "×", 0f, 84f, 64f, 10f);
                RatioShowLabel(ratioFeedbackLabel, "", OuzoGreen, 0f, 138f, 540f, 28f, -1f);
                requiredHeight = 170f;
                break;
            }
            case "RL_CrossMultiply":
            {
                RatioShowLabel(ratioTopLabel, stage.RlTexts[0] + "/" + stage.RlTexts[1] + "  =  " + stage.RlTexts[2] + "/" + stage.RlTexts[3], OuzoText, 0f, 0f, 540f, 52f, 38f);
                RatioShowAction("Cross Multiply →", 62f);
                RatioShowLabel(ratioLogLabel, "", OuzoGoldBright, 0f, 116f, 540f, 90f, 20f);
                requiredHeight = 210f;
                break;
            }
            case "RL_ScaleRuler":
            {
                RatioSetRoad(0f, false);
                RatioShowLabel(ratioRoadLeftLabel, "Castle", OuzoTextDim, -215f, 4f, 110f, 24f, -1f);
                RatioShowLabel(ratioRoadRightLabel, "Forest", OuzoTextDim, 215f, 4f, 110f, 24f, -1f);
                RatioShowLabel(ratioResultLabel, "Map distance: ? cm", OuzoText, 0f, 40f, 540f, 32f, 22f);
                RatioShowAction("Measure the Map →", 80f);
                RatioShowLabel(ratioLogLabel, "", OuzoGoldBright, 0f, 132f, 540f, 30f, 20f);
                requiredHeight = 168f;
                break;
            }
            case "RL_Similar":
            {
                RatioShowCards(2, 0f, 220f, 96f);
                ratioCards[0].Label.text = "Small Triangle";
                ratioCards[0].Detail.text = "Sides: " + string.Join(", ", stage.RlNumsA);
                ratioCards[1].Label.text = "Large Triangle";
                ratioCards[1].Detail.text = "Sides: ?, ?, ?";
                ratioCards[0].Button.enabled = false;
                ratioCards[1].Button.enabled = false;
                // The enlarged side is the first small side times the answer; side 3 with answer 2
                // reads "Side 3 became 6".
                RatioShowLabel(ratioResultLabel, "Side " + stage.RlNumsA[0] + " became " + (stage.RlNumsA[0] * stage.RlAnswer) + ". What is the scale factor?", OuzoText, 0f, 104f, 540f, 26f, 18f);
                RatioShowNumRow(ratioNumsA, stage.RlChoices, "×", 0f, 136f, 64f, 10f);
                requiredHeight = 186f;
                break;
            }
            case "RL_Variation":
            {
                RatioShowTable(stage.RlB, -150f, 0f, 86f, 86f, 30f, stage.RlLabelA, stage.RlLabelB);
                // Only the two header cells (indices 0 and 1) stay visible after this, even though
                // RatioShowTable drew RlB body rows.
                for (int i = 2; i < ratioTableCells.Count; i++) ratioTableCells[i].Rect.gameObject.SetActive(false);
                ratioGraphRect.gameObject.SetActive(true);
                RatioPlace(ratioGraphRect, 130f, 0f, 240f, 165f);
                ratioGraphImage.color = OuzoVoidDeep;
                ratioGraphOutline.effectColor = OuzoBorderBright;
                ratioGraphAxisX.color = OuzoBorderBright;
                ratioGraphAxisY.color = OuzoBorderBright;
                RatioShowAction("Add Next Point →", 177f);
                requiredHeight = 228f;
                break;
            }
            case "RL_WorkerTime":
            {
                RatioShowLabel(ratioTopLabel, "Workers: 1", OuzoText, 0f, 0f, 540f, 40f, 30f);
                RatioShowLabel(ratioResultLabel, "Time: " + stage.RlA + " hours", OuzoGoldBright, 0f, 44f, 540f, 32f, 22f);
                RatioShowAction("Add a Worker →", 84f);
                RatioShowLabel(ratioLogLabel, "", OuzoTextDim, 0f, 136f, 540f, 120f, 17f);
                requiredHeight = 262f;
                break;
            }
            case "RL_Travel":
            {
                RatioSetRoad(0f, true);
                RatioShowLabel(ratioRoadLeftLabel, "Start", OuzoTextDim, -215f, 4f, 110f, 24f, -1f);
                RatioShowLabel(ratioRoadRightLabel, "Finish", OuzoTextDim, 215f, 4f, 110f, 24f, -1f);
                RatioShowLabel(ratioResultLabel, "", OuzoGoldBright, 0f, 40f, 540f, 32f, 22f);
                // Slider A runs from 2 to 12 and starts at RlA divided by 10, so RlA 60 starts it
                // at 6. Slider B runs from 1 to 5 and starts at RlB.
                RatioSetSlider(ratioSliderA, ratioSliderLabelA, 2f, 12f, stage.RlA / 10f, 84f, 108f);
                RatioSetSlider(ratioSliderB, ratioSliderLabelB, 1f, 5f, stage.RlB, 144f, 168f);
                RatioRefreshTravel(stage);
                requiredHeight = 204f;
                break;
            }
            case "RL_Density":
            {
                RatioShowCards(3, 0f, 172f, 118f);
                for (int i = 0; i < 3; i++)
                {
                    ratioCards[i].Label.text = stage.RlTexts[i];
                    ratioCards[i].Detail.text = "Mass: " + stage.RlNumsA[i] + "g\nVolume: " + stage.RlNumsB[i] + "cm³";
                    ratioCards[i].Result.text = "Click to calculate";
                    ratioCards[i].Result.color = OuzoTextDim;
                }
                RatioShowLabel(ratioResultLabel, "", OuzoGoldBright, 0f, 128f, 540f, 48f, 17f);
                requiredHeight = 180f;
                break;
            }
            case "RL_Population":
            {
                RatioShowCards(2, 0f, 220f, 118f);
                for (int i = 0; i < 2; i++)
                {
                    ratioCards[i].Label.text = stage.RlTexts[i];
                    ratioCards[i].Detail.text = "Population: " + stage.RlNumsA[i] + "\nArea: " + stage.RlNumsB[i] + " km²";
                    ratioCards[i].Result.text = "Click to calculate";
                    ratioCards[i].Result.color = OuzoTextDim;
                }
                RatioShowLabel(ratioResultLabel, "", OuzoGoldBright, 0f, 128f, 540f, 48f, 17f);
                requiredHeight = 180f;
                break;
            }
            case "RL_Recipe":
            {
                // The ingredient count comes from RlTexts, and RlNumsA and RlSteps are read at the
                // same indexes, so they need at least as many entries.
                int count = stage.RlTexts.Length;
                RatioShowLabel(ratioTopLabel, "Recipe serves " + stage.RlA + ". We need to feed " + stage.RlB + ".", OuzoText, 0f, 0f, 540f, 30f, 21f);
                RatioShowTable(count, 0f, 36f, 180f, 140f, 34f, "Ingredient", "Amount");
                for (int i = 0; i < count; i++)
                {
                    ratioTableCells[(i + 1) * 2].Label.text = stage.RlTexts[i];
                    // RlSteps holds each ingredient's unit, and RatioAmount adjusts "cup" to agree
                    // with the amount.
                    ratioTableCells[(i + 1) * 2 + 1].Label.text = RatioAmount(stage.RlNumsA[i], stage.RlSteps[i]);
                }
                // The button goes under the header and body rows, which start at y 36 and step 37
                // px; 3 ingredients give 36+148+8 = 192, and a height of 244.
                float actionY = 36f + (count + 1) * 37f + 8f;
                // The cast makes the division fractional, so serving 6 from a recipe for 4 shows
                // ×1.5 rather than ×1.
                RatioShowAction("Scale the Recipe (×" + RatioNumber((float)stage.RlB / stage.RlA, "0.##") + ") →", actionY);
                requiredHeight = actionY + 52f;
                break;
            }
        }

        // The root is stretched across the full width and pinned to the top with a top pivot, so
        // its height grows downward to requiredHeight.
        lessonRedRatioRootRect.anchorMin = new Vector2(0f, 1f);
        lessonRedRatioRootRect.anchorMax = new Vector2(1f, 1f);
        lessonRedRatioRootRect.pivot = new Vector2(0.5f, 1f);
        lessonRedRatioRootRect.sizeDelta = new Vector2(0f, requiredHeight);
        lessonRedRatioRootRect.anchoredPosition = Vector2.zero;
        // The enclosing interactive area is given the same height, so the widget's size and its
        // container stay in step.
        SetInteractiveRootHeight(requiredHeight);
    }

    /// <summary>
    /// Returns true only when the stage index is in range and the stage is an interactive ratio-lab
    /// kind. An in-range stage is still written to the out value when the method returns false.
    /// </summary>
    private bool TryGetRatioStage(out LessonStageData stage)
    {
        stage = default(LessonStageData);
        if (currentLessonStages == null || currentStageIndex < 0 || currentStageIndex >= currentLessonStages.Length) return false;
        stage = currentLessonStages[currentStageIndex];
        return stage.Kind == LessonStageData.StageKind.Interactive && IsRatioLabKind(stage.WidgetKind);
    }

    private void OnRatioGemTapped(bool isGroupA, int index)
    {
        if (!TryGetRatioStage(out LessonStageData stage)) return;
        List<RatioCell> cells = isGroupA ? ratioGemsA : ratioGemsB;
        if (index < 0 || index >= cells.Count) return;
        RatioCell cell = cells[index];
        // Taps on hidden gems, or on gems already marked with Value 1, are ignored, so double taps
        // never count twice.
        if (!cell.Rect.gameObject.activeSelf || cell.Value == 1) return;
        Color color = RatioGemColor(isGroupA ? stage.RlColorA : stage.RlColorB);
        if (stage.WidgetKind == "RL_GemCounter")
        {
            cell.Value = 1;
            // Turning off the raycast target stops the tapped gem from receiving any further
            // clicks.
            cell.Image.raycastTarget = false;
            // In the counter a counted gem fades to 30% alpha, while in the filler it turns fully
            // coloured.
            cell.Gem.color = new Color(color.r, color.g, color.b, 0.3f);
            if (isGroupA) ratioCountedA++; else ratioCountedB++;
            ratioCountLabels[isGroupA ? 0 : 1].text = (isGroupA ? ratioCountedA : ratioCountedB).ToString();
            // Completion needs both groups to match their targets exactly, so tapping the groups
            // in any order works.
            if (ratioCountedA == stage.RlA && ratioCountedB == stage.RlB)
            {
                ratioResultLabel.color = OuzoGoldBright;
                ratioResultLabel.fontSize = 22f;
                ratioResultLabel.text = stage.RlA + " " + stage.RlLabelA + " : " + stage.RlB + " " + stage.RlLabelB + "\nRatio = " + stage.RlA + " : " + stage.RlB;
                CompleteRatioLab();
            }
            return;
        }
        if (stage.WidgetKind == "RL_GemFiller")
        {
            cell.Value = 1;
            cell.Image.raycastTarget = false;
            cell.Gem.color = color;
            if (isGroupA) ratioCountedA++; else ratioCountedB++;
            // The filler does not complete the stage here; it reveals the answer choices built
            // from stage.Choices instead.
            if (ratioCountedA == stage.RlA && ratioCountedB == stage.RlB)
            {
                ratioResultLabel.color = OuzoText;
                ratioResultLabel.text = "Both groups filled! How do we read this ratio?";
                lessonRedChoiceListRoot.SetActive(true);
                PopulateChoiceRow(stage.Choices);
            }
        }
    }
}
