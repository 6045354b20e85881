/*
 * Lays out and redraws the interactive widgets of an algebra lab inside a Unity UI partial class,
 * driven by LessonStageData. Each AlStart* method positions pooled chips, labels, tokens, table
 * cells, sliders or a coordinate plane for one stage kind and returns a float equal to how far
 * down its content reaches. Matching render and refresh methods redraw from shared fields
 * (algInts, algStep, algCount, algFlagA and the sliders), so the start method must set those
 * fields before the first render. When a stage's goal is reached, the code calls CompleteRatioLab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ===== ALGEBRA LAB: substitution walkthrough =====
    void AlSubstitutionAdvance(LessonStageData s)
    {
        // Each call moves one step. At step 1 the equation shows the substitution, at step 2 the
        // product, and at step 3 the final value. For example, with coef 3, constant 5 and x 2,
        // the equation reads "3(2) + 5", then "6 + 5", then "11".
        algStep++;
        int coef = s.AlA;
        int constant = s.AlB;
        int x = algSel;
        if (algStep == 1)
        {
            algLabels[0].text = coef + "(" + x + ") + " + constant;
            algLabels[3].text = "Substituted x = " + x;
        }
        else if (algStep == 2)
        {
            algLabels[0].text = (coef * x) + " + " + constant;
            // Appends to the log that step 1 started, so the working builds up line by line.
            algLabels[3].text = algLabels[3].text + "\n" + coef + " × " + x + " = " + (coef * x);
        }
        else if (algStep == 3)
        {
            algLabels[0].text = (coef * x + constant).ToString();
            algLabels[3].text = algLabels[3].text + "\n" + (coef * x) + " + " + constant + " = " + (coef * x + constant);
            // The last step hides the button and finishes the lab, and the return skips the
            // re-show below.
            algAction.Rect.gameObject.SetActive(false);
            CompleteRatioLab();
            return;
        }
        AlShowAction("Next Step →", 110f);
    }

    float AlStartTermSorter(LessonStageData s)
    {
        AlChipRow(0, s.AlTexts, 0f, 0f, 56f, 22f, 44f, 8f);
        int binCount = s.AlTexts2.Length;
        // Bins are at most 170 wide and shrink so that the bins plus their 10-unit gaps fit in
        // 540. With 4 bins, (540 − 30) / 4 = 127.5; with 2 bins, 265 is capped to 170.
        float binW = Mathf.Min(170f, (540f - 10f * (binCount - 1)) / binCount);
        float totalW = binCount * binW + (binCount - 1) * 10f;
        for (int i = 0; i < algCards.Count; i++)
        {
            var card = algCards[i];
            // Only the first binCount pooled cards become bins, and the rest are hidden. The bins'
            // buttons are disabled so they don't take clicks themselves.
            bool used = i < binCount;
            card.Rect.gameObject.SetActive(used);
            if (!used) continue;

            // Centers the row on 0. For example, with 2 bins of 170 (totalW 350), the bins sit at
            // −90 and 90.
            RatioPlace(card.Rect, -totalW / 2f + binW / 2f + i * (binW + 10f), 56f, binW, 104f);
            card.Image.color = OuzoPanelLight;
            card.Outline.effectColor = OuzoBorderBright;
            card.Label.text = s.AlTexts2[i];
            card.Label.color = OuzoText;
            card.Detail.text = "";
            card.Detail.color = OuzoGoldBright;
            card.Result.text = "";
            if (card.Button != null) card.Button.enabled = false;
        }
        AlLabel(1, "", OuzoGoldBright, 0f, 168f, 540f, 36f, 26f, true);
        return 210f;
    }

    float AlStartDistributor(LessonStageData s)
    {
        int termCount = s.AlTexts.Length;
        // Starts x at the left edge of the whole row, whose width is the 64 crystal, two 26
        // parentheses, 84 per term and 26 per plus sign. With 2 terms: 64 + 26 + 168 + 26 + 26 =
        // 310, so x = −155.
        float x = -(90f + termCount * 84f + (termCount - 1) * 26f + 26f) / 2f;
        // The AlA coefficient becomes chip 0 (the crystal) and is then moved to the left end of
        // the row.
        AlChipRow(0, new[] { s.AlA.ToString() }, 0f, 0f, 64f, 26f, 50f, 8f);
        RatioPlace(algChips[0].Rect, x + 32f, 0f, 64f, 50f);
        algChips[0].Image.color = new Color(OuzoCoral.r, OuzoCoral.g, OuzoCoral.b, 0.5f);
        algChips[0].Outline.effectColor = OuzoCoralBright;
        x += 64f;
        AlSymbol(0, "(", OuzoText, x + 13f, 4f, 26f, 44f, 32f);
        x += 26f;
        for (int i = 0; i < termCount; i++)
        {
            // Term chips start at chip index 1, after the crystal. Value holds the term's position
            // for click handling.
            var chip = algChips[1 + i];
            chip.Rect.gameObject.SetActive(true);
            chip.Label.text = s.AlTexts[i];
            chip.Label.fontSize = 24f;
            RatioPlace(chip.Rect, x + 42f, 0f, 84f, 50f);
            chip.Value = i;
            chip.Button.enabled = true;
            chip.Button.interactable = true;
            AlStyleChip(chip, 0);
            x += 84f;
            if (i < termCount - 1)
            {
                // Symbol slots are numbered 0 for "(", then 1 to termCount − 1 for the plus signs,
                // then termCount for ")".
                AlSymbol(1 + i, "+", OuzoText, x + 13f, 4f, 26f, 44f, 28f);
                x += 26f;
            }
        }
        AlSymbol(termCount, ")", OuzoText, x + 13f, 4f, 26f, 44f, 32f);
        AlLabel(2, "Click the crystal, then click a term inside the parentheses.", OuzoTextDim, 0f, 60f, 540f, 28f, 17f, false);
        AlLabel(1, "", OuzoGoldBright, 0f, 96f, 540f, 40f, 28f, true);
        return 144f;
    }

    float AlStartBalance(LessonStageData s)
    {
        // algInts holds the x count, the left units and the right units. AlBalanceRender reads
        // them back, so they must be set before it runs.
        algInts[0] = s.AlA;
        algInts[1] = s.AlB;
        algInts[2] = s.AlC;
        AlChipRow(0, s.AlTexts, 0f, 214f, 64f, 24f, 44f, 8f);
        AlLabel(0, "", OuzoText, 0f, 166f, 540f, 40f, 30f, true);
        AlLabel(2, "", OuzoGreen, 0f, 266f, 540f, 28f, 18f, true);
        AlBalanceRender();
        return 300f;
    }

    // Beam tilts toward the heavier side; left pan holds x tokens + units, right pan holds units.
    void AlBalanceRender()
    {
        int xCount = algInts[0];
        int leftUnits = algInts[1];
        int rightUnits = algInts[2];
        // Each x token counts as one unit of weight. Tilt is twice the right-minus-left
        // difference, clamped to ±8 degrees. For example, x = 2, left 3 and right 9 give (9 − 5) ×
        // 2 = 8, so the beam is rotated by −8 degrees.
        float tilt = Mathf.Clamp((rightUnits - (xCount + leftUnits)) * 2f, -8f, 8f);
        algBeam.gameObject.SetActive(true);
        algBeam.color = OuzoBorderBright;
        RatioPlace(algBeam.rectTransform, 0f, 8f, 320f, 8f);
        algBeam.rectTransform.localRotation = Quaternion.Euler(0f, 0f, -tilt);

        for (int side = 0; side < 2; side++)
        {
            var pan = algPans[side];
            pan.gameObject.SetActive(true);
            pan.color = new Color(OuzoPanelLight.r, OuzoPanelLight.g, OuzoPanelLight.b, 0.6f);
            pan.GetComponent<Outline>().effectColor = OuzoBorderBright;
            float panX = side == 0 ? -135f : 135f;
            RatioPlace(pan.rectTransform, panX, 26f, 250f, 128f);
            AlLabel(side == 0 ? 5 : 6, side == 0 ? "LEFT" : "RIGHT", OuzoTextDim, panX, 30f, 120f, 20f, 13f, true);
        }

        // All tokens are hidden first so that counts lowered since the last render leave nothing
        // behind.
        AlHideTokens();
        const float leftX = -246f;
        const float rightX = 24f;
        const float baseY = 54f;
        int token = 0;
        int labelIndex = 0;
        for (int i = 0; i < xCount; i++, token++)
        {
            // x tokens and left units share one token counter, so the units continue the same
            // 6-per-row grid with 38 spacing. With 2 x tokens, tokens 2–5 are units and token 6
            // starts the second row at y 92.
            float tx = leftX + token % 6 * 38f + 17f;
            float ty = baseY + token / 6 * 38f;
            AlShowToken(token, tx, ty, 34f, 34f, OuzoCoralBright, false);
            // Labels use their own index because only x tokens carry an "x" label.
            RatioShowLabel(algTokenLabels[labelIndex++], "x", OuzoVoidDeep, tx, ty + 3f, 34f, 28f, 22f);
        }
        for (int i = 0; i < leftUnits; i++, token++)
        {
            AlShowToken(token, leftX + token % 6 * 38f + 17f, baseY + token / 6 * 38f + 3f, 28f, 28f, OuzoGoldBright, true);
        }
        // Right-pan tokens take pool slots from 32 up and stop at the pool's size. Their grid
        // position comes from i alone, not from the shared counter.
        for (int i = 0; i < rightUnits && 32 + i < algTokens.Count; i++)
        {
            AlShowToken(32 + i, rightX + i % 6 * 38f + 17f, baseY + i / 6 * 38f + 3f, 28f, 28f, OuzoGoldBright, true);
        }

        // Builds the left side as "", "x" or "Nx", plus units if any, falling back to "0". For
        // example, x 2, left 0 and right 6 give "2x = 6", and x 0, left 0 give "0 = 6".
        string xTerm = xCount == 0 ? "" : xCount == 1 ? "x" : xCount + "x";
        string left = xTerm + (xTerm != "" && leftUnits > 0 ? " + " : "") + (leftUnits > 0 ? leftUnits.ToString() : "");
        algLabels[0].text = (left == "" ? "0" : left) + " = " + rightUnits;
    }

    float AlStartFractionScale(LessonStageData s)
    {
        // algInts[0] holds the left units (AlB), [1] the right side (AlC), and [2] is 1 once x has
        // been scaled. The two chips offer "−B" and "×A".
        algInts[0] = s.AlB;
        algInts[1] = s.AlC;
        algInts[2] = 0;
        AlChipRow(0, new[] { "−" + s.AlB, "×" + s.AlA }, 0f, 118f, 72f, 24f, 44f, 8f);
        AlLabel(0, "", OuzoText, 0f, 68f, 540f, 40f, 30f, true);
        AlFractionRender(s);
        return 170f;
    }

    void AlFractionRender(LessonStageData s)
    {
        AlHideTokens();
        bool scaled = algInts[2] == 1;
        int units = algInts[0];
        int rhs = algInts[1];
        // Before scaling, AlA narrow x tokens stand for x/AlA; afterwards a single wider x token
        // is shown.
        int xTokens = scaled ? 1 : s.AlA;
        float xW = scaled ? 46f : 34f;
        // Centers the row from its total width: 38 per x token, 26 + 30 per unit when there are
        // units, 34 for "=", and 30 per right-side unit. For AlA 3, units 2 and rhs 5, the width
        // is 114 + 86 + 34 + 150 = 384, so x starts at −192.
        float x = -(xTokens * (xW + 4f) + (units > 0 ? 26f + units * 30f : 0f) + 34f + rhs * 30f) / 2f;
        int token = 0;
        for (int i = 0; i < xTokens; i++, token++)
        {
            AlShowToken(token, x + xW / 2f, 8f, xW, 34f, OuzoCoralBright, false);
            // Only the first x token gets the "x" label.
            if (i == 0)
                RatioShowLabel(algTokenLabels[0], "x", OuzoVoidDeep, x + xW / 2f, 11f, xW, 28f, 22f);
            x += xW + 4f;
        }
        if (units > 0)
        {
            AlSymbol(0, "+", OuzoText, x + 13f, 6f, 26f, 36f, 26f);
            x += 26f;
            for (int i = 0; i < units; i++, token++)
            {
                AlShowToken(token, x + 15f, 11f, 28f, 28f, OuzoGoldBright, true);
                x += 30f;
            }
        }
        AlSymbol(1, "=", OuzoText, x + 13f, 6f, 26f, 36f, 26f);
        x += 34f;
        // Right-side tokens continue the shared counter and stop at the end of the pool.
        for (int i = 0; i < rhs && token < algTokens.Count; i++, token++)
        {
            AlShowToken(token, x + 15f, 11f, 28f, 28f, OuzoGoldBright, true);
            x += 30f;
        }
        // For example, with AlA 3, units 2 and rhs 5 unscaled, the equation reads "x/3 + 2 = 5".
        algLabels[0].text = (scaled ? "x" : "x/" + s.AlA) + (units > 0 ? " + " + units : "") + " = " + rhs;
    }

    float AlStartDecimalSlider(LessonStageData s)
    {
        // AlFloats[0] is the rate and [1] the fixed amount; [2] is the target total checked in
        // AlRefreshDecimal.
        AlLabel(0, "$" + AlNum(s.AlFloats[0], "0.00") + " × x + $" + AlNum(s.AlFloats[1], "0.00"), OuzoText, 0f, 0f, 540f, 38f, 26f, true);
        // The slider covers AlA to AlB and starts at AlA. Its own label is hidden because label 2
        // reports the value.
        RatioSetSlider(algSliderA, algLabels[5], s.AlA, s.AlB, s.AlA, 46f, 50f);
        algLabels[5].gameObject.SetActive(false);
        AlLabel(2, "", OuzoGoldBright, 0f, 92f, 540f, 34f, 22f, true);
        // Passing false lets the starting position be shown without finishing the lab.
        AlRefreshDecimal(s, false);
        return 134f;
    }

    void AlRefreshDecimal(LessonStageData s, bool allowComplete)
    {
        // The slider value is rounded to a whole x. Totals within 0.01 of the target count as
        // balanced, which absorbs float error. For example, 2.50 × 4 + 1.00 = 11.00 matches a
        // target of 11.00.
        float x = Mathf.Round(algSliderA.value);
        float total = s.AlFloats[0] * x + s.AlFloats[1];
        bool balanced = Mathf.Abs(total - s.AlFloats[2]) < 0.01f;
        algLabels[2].text = "x = " + AlNum(x, "0") + "  →  Total = $" + AlNum(total, "0.00") + (balanced ? "  Balanced!" : "");
        algLabels[2].color = balanced ? OuzoGreen : OuzoGoldBright;
        if (balanced && allowComplete)
            CompleteRatioLab();
    }

    float AlStartFormulaMachine(LessonStageData s)
    {
        AlChipRow(0, s.AlTexts, 0f, 0f, 52f, 24f, 44f, 8f);
        AlLabel(2, "Click the variable we want to solve for.", OuzoTextDim, 0f, 56f, 540f, 28f, 18f, false);
        // Answer chips are placed in the pool from index 5 but hidden at start.
        AlChipRow(5, s.AlTexts2, 0f, 92f, 72f, 22f, 44f, 8f);
        for (int i = 5; i < 5 + s.AlTexts2.Length; i++)
            algChips[i].Rect.gameObject.SetActive(false);
        AlLabel(1, "", OuzoGoldBright, 0f, 150f, 540f, 40f, 30f, true);
        AlLabel(3, "", OuzoTextDim, 0f, 192f, 540f, 46f, 16f, false);
        return 244f;
    }

    float AlStartNumberLine(LessonStageData s)
    {
        // AlNums2 layout: [0] and [1] are the low and high bounds, [2] and [3] are flags passed to
        // each bound's dot, and [4] and [5] say whether each bound exists. A missing bound makes
        // the bar run to the line's end (0 or AlLineWidth).
        AlShowNumberLine(s.AlA, s.AlB, 0f);
        int[] spec = s.AlNums2;
        bool hasLow = spec[4] == 1;
        bool hasHigh = spec[5] == 1;
        float lowX = hasLow ? AlLineX(s.AlA, s.AlB, spec[0]) : 0f;
        float highX = hasHigh ? AlLineX(s.AlA, s.AlB, spec[1]) : AlLineWidth;
        AlSetBar(algSegs[0], new Vector2(lowX, AlLineY), new Vector2(highX, AlLineY), 16f, new Color(OuzoSage.r, OuzoSage.g, OuzoSage.b, 0.55f));
        AlPlaceLineDot(0, lowX, hasLow, spec[2] == 1, false);
        AlPlaceLineDot(1, highX, hasHigh, spec[3] == 1, false);
        // Dot 2 always sits at AlA, the line's start.
        AlPlaceLineDot(2, AlLineX(s.AlA, s.AlB, s.AlA), true, true, true);
        AlChipRow(0, AlValueLabels(s.AlNums), 0f, 92f, 56f, 22f, 44f, 8f);
        AlLabel(2, "", OuzoGoldBright, 0f, 146f, 540f, 30f, 19f, true);
        return 182f;
    }

    float AlStartAbsPortal(LessonStageData s)
    {
        AlShowNumberLine(s.AlA, s.AlB, 0f);
        for (int i = 0; i < algPoints.Count; i++)
        {
            var point = algPoints[i];
            // Enables one point per integer from AlA to AlB inclusive, limited by the pool. For
            // example, −5 to 5 gives 11 points. The 240 shift moves AlLineX's result into the
            // point's coordinates.
            bool used = i <= s.AlB - s.AlA;
            point.Rect.gameObject.SetActive(used);
            if (!used) continue;

            point.Value = s.AlA + i;
            RatioPlace(point.Rect, AlLineX(s.AlA, s.AlB, s.AlA + i) - 240f, 19f, 22f, 22f);
            point.Image.color = OuzoVoidDeep;
            point.Outline.effectColor = OuzoBorderBright;
            point.Button.enabled = true;
            point.Button.interactable = true;
        }
        AlLabel(2, "Click the two points that are " + s.AlC + " units from zero.", OuzoTextDim, 0f, 82f, 540f, 30f, 18f, false);
        return 120f;
    }

    float AlStartCoordRoad(LessonStageData s)
    {
        // A 4×2 table whose first row holds the x/y headers. AlNums supplies three (x, y) pairs in
        // row-major order.
        AlShowTable(4, 2, new[] { 62f, 62f }, -208f, 0f, 36f);
        algCells[0].Label.text = "x";
        algCells[1].Label.text = "y";
        for (int row = 0; row < 3; row++)
        {
            for (int col = 0; col < 2; col++)
            {
                // Cell index (row + 1) × 2 + col skips the headers. For example, row 1, col 1 is
                // cell 5 with AlNums[3]. Both cells of a row report the same Value.
                var cell = algCells[(row + 1) * 2 + col];
                cell.Label.text = s.AlNums[row * 2 + col].ToString();
                cell.Value = row;
                cell.Button.enabled = true;
                cell.Button.interactable = true;
            }
        }
        AlShowPlane(s.AlPlane, 90f, 0f);
        return s.AlPlane.Height + 8f;
    }

    float AlStartPlaneTargets(LessonStageData s)
    {
        AlLabel(2, s.AlTexts[0], OuzoTextDim, 0f, 0f, 540f, 46f, 18f, false);
        AlShowPlane(s.AlPlane, 0f, 50f);
        // AlB 0 draws the lines up front; AlB 1 draws them only once every target is found.
        if (s.AlB == 0)
            AlAddAllLines();
        AlRedrawPlane();
        return 50f + s.AlPlane.Height + 8f;
    }

    // AlFloats: [tolX, tolY, x0, y0, x1, y1, ...]; algInts[0] is the bitmask of found targets.
    void AlPlaneTargetsClick(LessonStageData s, float gx, float gy)
    {
        // After the two tolerances the floats come in pairs, so 8 floats give 3 targets. Bit i of
        // algInts[0] marks target i as found, and skipped found targets can't be counted twice.
        int targetCount = (s.AlFloats.Length - 2) / 2;
        bool inOrder = s.AlA == 1;
        float tolX = s.AlFloats[0];
        float tolY = s.AlFloats[1];
        for (int i = 0; i < targetCount; i++)
        {
            if ((algInts[0] & (1 << i)) != 0) continue;
            // In ordered mode only the target whose index equals the number found so far can
            // match.
            if (inOrder && i != algCount) continue;

            float tx = s.AlFloats[2 + i * 2];
            float ty = s.AlFloats[3 + i * 2];
            // A hit needs to be strictly inside the tolerance on both axes.
            if (Mathf.Abs(gx - tx) >= tolX || Mathf.Abs(gy - ty) >= tolY) continue;

            algInts[0] |= 1 << i;
            algCount++;
            AlAddPoint(tx, ty, 2f, 0f);
            // The message index is clamped to AlTexts2's last entry, so a shorter message list
            // repeats its final text.
            algLabels[2].text = s.AlTexts2[Mathf.Min(algCount - 1, s.AlTexts2.Length - 1)];
            if (algCount >= targetCount)
            {
                if (s.AlB == 1)
                    AlAddAllLines();
                algLabels[2].color = OuzoGoldBright;
                CompleteRatioLab();
            }
            AlRedrawPlane();
            // A click claims at most one target; a click that matches none changes nothing.
            return;
        }
    }

    float AlStartPlaneSlope(LessonStageData s)
    {
        AlLabel(2, s.AlTexts[0], OuzoTextDim, 0f, 0f, 540f, 46f, 18f, false);
        AlShowPlane(s.AlPlane, 0f, 50f);
        AlAddSpecPoints();
        AlAddAllLines();
        AlRedrawPlane();
        // The action button sits 10 below the plane, and the 52 extra in the return leaves room
        // for it.
        float actionY = 50f + s.AlPlane.Height + 10f;
        AlShowAction(s.AlTexts[1], actionY);
        return actionY + 52f;
    }

    float AlStartPlaneSliders(LessonStageData s)
    {
        AlShowPlane(s.AlPlane, 0f, 0f);
        float top = s.AlPlane.Height + 8f;
        int[] nums = s.AlNums;
        // AlNums: [0] and [1] are the slope range, [2] and [3] the intercept range, [4] and [5]
        // the starting values, and [6] and [7] the target slope and intercept.
        RatioSetSlider(algSliderA, algLabels[5], nums[0], nums[1], nums[4], top, top + 24f);
        RatioSetSlider(algSliderB, algLabels[6], nums[2], nums[3], nums[5], top + 56f, top + 80f);
        AlLabel(2, s.AlTexts[0], OuzoGoldBright, 0f, top + 118f, 540f, 30f, 19f, true);
        AlRefreshLineSliders(s, false);
        return top + 154f;
    }

    void AlRefreshLineSliders(LessonStageData s, bool checkTarget)
    {
        int slope = Mathf.RoundToInt(algSliderA.value);
        int intercept = Mathf.RoundToInt(algSliderB.value);
        algLabels[5].text = "Slope (m) = " + slope;
        algLabels[6].text = "Intercept (b) = " + intercept;
        // The plane is left holding just the one line built from the rounded slider values.
        algPlaneLines.Clear();
        algPlaneLines.Add(new float[] { 1f, slope, intercept, 0f, 0f });
        AlRedrawPlane();
        // algFlagA latches, so CompleteRatioLab runs at most once while it stays set.
        if (checkTarget && !algFlagA && slope == s.AlNums[6] && intercept == s.AlNums[7])
        {
            algFlagA = true;
            algLabels[2].text = s.AlTexts[1];
            CompleteRatioLab();
        }
    }

    float AlStartStepScript(LessonStageData s)
    {
        AlLabel(0, "", OuzoText, 0f, 0f, 540f, 74f, 26f, true);
        AlLabel(1, "", OuzoGoldBright, 0f, 78f, 540f, 36f, 26f, true);
        AlShowAction("", 120f);
        AlLabel(3, "", OuzoTextDim, 0f, 174f, 540f, 130f, 17f, false);
        // Resets the frame counter and shows frame 0 straight away.
        algStep = 0;
        AlApplyFrame(s, 0);
        return 310f;
    }

    // Each frame is 4 texts: action ("-" hides, "=..." disables), main line, result line, appended note.
    void AlApplyFrame(LessonStageData s, int frame)
    {
        string[] texts = s.AlTexts;
        // AlTexts must hold 4 entries per frame, so frame 2 reads indices 8–11. An empty action
        // leaves the button text unchanged.
        int start = frame * 4;
        string action = texts[start];
        string main = texts[start + 1];
        string result = texts[start + 2];
        string note = texts[start + 3];
        if (action == "-")
        {
            algAction.Rect.gameObject.SetActive(false);
        }
        else if (action.StartsWith("=", StringComparison.Ordinal))
        {
            // A leading "=" shows the rest as the button text and makes the button unclickable,
            // e.g. "=Done" shows "Done".
            algAction.Label.text = action.Substring(1);
            algAction.Button.interactable = false;
        }
        else if (action != "")
        {
            algAction.Label.text = action;
        }
        // Empty main or result entries keep the text from earlier frames.
        if (main != "")
            algLabels[0].text = main;
        if (result != "")
            algLabels[1].text = result;
        if (note != "")
        {
            var log = algLabels[3];
            // Adds a newline only when the log already has text. For example, log "a" plus note
            // "b" gives "a\nb".
            log.text = log.text + (algLabels[3].text == "" ? "" : "\n") + note;
        }
    }

    float AlStartAreaModel(LessonStageData s)
    {
        AlShowTable(3, 3, new[] { 60f, 96f, 96f }, 0f, 0f, 40f);
        string[] texts = s.AlTexts;
        // The 3×3 grid uses cell 0 as a hidden corner, cells 1 and 2 as column headers, and cells
        // 3 and 6 as row headers.
        algCells[0].Rect.gameObject.SetActive(false);
        algCells[1].Label.text = texts[0];
        algCells[2].Label.text = texts[1];
        algCells[3].Label.text = texts[2];
        algCells[6].Label.text = texts[3];
        foreach (int header in new[] { 1, 2, 3, 6 })
        {
            algCells[header].Label.color = OuzoSageBright;
            algCells[header].Image.color = OuzoVoidDeep;
        }
        for (int row = 1; row <= 2; row++)
        {
            for (int col = 1; col <= 2; col++)
            {
                var cell = algCells[row * 3 + col];
                cell.Label.text = "?";
                // The inner cells 4, 5, 7 and 8 get Values 0 to 3 in row-major order, so cell 8
                // reports 3.
                cell.Value = (row - 1) * 2 + (col - 1);
                cell.Button.enabled = true;
                cell.Button.interactable = true;
            }
        }
        AlLabel(1, "", OuzoGoldBright, 0f, 138f, 540f, 40f, 24f, true);
        return 186f;
    }

    float AlStartFactorFinder(LessonStageData s)
    {
        AlLabel(0, s.AlTexts[0], OuzoText, 0f, 0f, 540f, 46f, 34f, true);
        AlLabel(4, "Click two numbers that multiply to " + s.AlA + " and add to " + s.AlB + ".", OuzoTextDim, 0f, 52f, 540f, 28f, 18f, false);
        AlChipRow(0, AlValueLabels(s.AlNums), 0f, 88f, 56f, 24f, 44f, 8f);
        AlLabel(2, "", OuzoGreen, 0f, 142f, 540f, 30f, 18f, true);
        return 178f;
    }

    float AlStartSquareCompleter(LessonStageData s)
    {
        AlShowTable(3, 3, new[] { 60f, 96f, 96f }, 0f, 0f, 38f);
        algCells[0].Rect.gameObject.SetActive(false);
        // Row-major grid: a header row of "", x, t0; then x, t1, t2; then t0, t2, ?. Cell 8, the
        // "?", is then highlighted as the unknown.
        string[] grid = { "", "x", s.AlTexts[0], "x", s.AlTexts[1], s.AlTexts[2], s.AlTexts[0], s.AlTexts[2], "?" };
        for (int i = 1; i < 9; i++)
            algCells[i].Label.text = grid[i];
        foreach (int header in new[] { 1, 2, 3, 6 })
        {
            algCells[header].Label.color = OuzoSageBright;
            algCells[header].Image.color = OuzoVoidDeep;
        }
        algCells[8].Outline.effectColor = OuzoCoralBright;
        algCells[8].Image.color = new Color(OuzoCoralBright.r, OuzoCoralBright.g, OuzoCoralBright.b, 0.18f);
        AlLabel(4, "What number completes the square?", OuzoText, 0f, 128f, 540f, 28f, 19f, false);
        AlChipRow(0, AlValueLabels(s.AlNums), 0f, 162f, 64f, 24f, 44f, 8f);
        AlLabel(1, "", OuzoGoldBright, 0f, 216f, 540f, 36f, 28f, true);
        return 256f;
    }

    float AlStartGrowth(LessonStageData s)
    {
        // Starting at 1 makes the first render show AlA^1.
        algStep = 1;
        AlLabel(0, "", OuzoText, 0f, 0f, 540f, 30f, 17f, true);
        AlShowAction("Grow →", 112f);
        AlGrowthRender(s);
        return 164f;
    }

    void AlGrowthRender(LessonStageData s)
    {
        AlHideTokens();
        // The power comes from float Pow, rounded. For example, AlA 2, AlC 2 and step 3 read "2^3
        // = 8 (linear: 2×3 = 6)".
        int power = Mathf.RoundToInt(Mathf.Pow(s.AlA, algStep));
        int linear = s.AlC * algStep;
        algLabels[0].text = s.AlA + "^" + algStep + " = " + power + "    (linear: " + s.AlC + "×" + algStep + " = " + linear + ")";
        // Tokens are capped at the pool size and laid out 16 per row with 17 spacing.
        int shown = Mathf.Min(power, algTokens.Count);
        for (int i = 0; i < shown; i++)
        {
            float x = -136f + i % 16 * 17f + 8.5f;
            float y = 38f + i / 16 * 17f;
            AlShowToken(i, x, y, 14f, 14f, OuzoSageBright, true);
        }
    }

    float AlStartExpTower(LessonStageData s)
    {
        // Floors cover exponents 0 to AlB, and y = (floors − 1 − i) × 39 puts exponent 0 at the
        // bottom. For example, AlA 2 and AlB 3 stack 2^3 = 8 at y 0 down to 2^0 = 1 at y 117.
        int floors = s.AlB + 1;
        for (int i = 0; i < floors && i < algChips.Count; i++)
        {
            var chip = algChips[i];
            chip.Rect.gameObject.SetActive(true);
            chip.Label.text = s.AlA + "^" + i + " = " + Mathf.RoundToInt(Mathf.Pow(s.AlA, i));
            chip.Label.fontSize = 19f;
            RatioPlace(chip.Rect, 0f, (floors - 1 - i) * 39f, 190f, 34f);
            chip.Value = i;
            chip.Button.enabled = true;
            chip.Button.interactable = true;
            AlStyleChip(chip, 0);
        }
        AlLabel(2, "Click floor by floor to find log base " + s.AlA + " of " + s.AlC + ".", OuzoTextDim, 0f, floors * 39f + 6f, 540f, 28f, 18f, false);
        return floors * 39f + 44f;
    }

    void AlPlaceStones(int first, string[] values, float y, int arrowFirst = 0, string arrow = "→")
    {
        int count = values.Length;
        // Centers the row: 58 per stone plus 30 per arrow gap. Four stones give 232 + 90 = 322, so
        // x starts at −161. Arrows use symbol slots from arrowFirst.
        float x = -(count * 58f + (count - 1) * 30f) / 2f;
        for (int i = 0; i < count; i++)
        {
            var stone = algChips[first + i];
            stone.Rect.gameObject.SetActive(true);
            stone.Label.text = values[i];
            stone.Label.fontSize = 22f;
            RatioPlace(stone.Rect, x + 29f, y, 58f, 46f);
            stone.Value = i;
            stone.Button.enabled = false;
            AlStyleChip(stone, 0);
            x += 58f;
            if (i < count - 1)
            {
                AlSymbol(arrowFirst + i, arrow, OuzoTextDim, x + 15f, y + 4f, 30f, 40f, 24f);
                x += 30f;
            }
        }
    }

    float AlStartPathRule(LessonStageData s)
    {
        // The known terms are followed by a "?" stone, and only that last stone is made clickable.
        var stones = new string[s.AlNums.Length + 1];
        for (int i = 0; i < s.AlNums.Length; i++)
            stones[i] = s.AlNums[i].ToString();
        stones[stones.Length - 1] = "?";
        AlPlaceStones(0, stones, 0f, 0, "→");

        var last = algChips[stones.Length - 1];
        last.Button.enabled = true;
        last.Button.interactable = true;
        last.Image.color = new Color(OuzoCoral.r, OuzoCoral.g, OuzoCoral.b, 0.4f);
        last.Outline.effectColor = OuzoCoralBright;

        AlLabel(4, "What changes each time? Pick the rule, then click the last stone.", OuzoTextDim, 0f, 58f, 540f, 26f, 16f, false);
        AlChipRow(6, s.AlTexts, 0f, 90f, 60f, 22f, 44f, 8f);
        AlLabel(2, "", OuzoGreen, 0f, 142f, 540f, 30f, 18f, true);
        // Stores the "?" stone's chip index for the click handling.
        algInts[0] = stones.Length - 1;
        return 178f;
    }

    float AlStartPathFormula(LessonStageData s)
    {
        var stones = new string[s.AlNums.Length + 1];
        for (int i = 0; i < s.AlNums.Length; i++)
            stones[i] = s.AlNums[i].ToString();
        stones[stones.Length - 1] = "?";
        AlPlaceStones(0, stones, 0f, 0, "→");

        // The hint height grows by 24 per line plus 6. A two-line hint gives 54, so actionY = 120
        // and the method returns 220.
        float hintH = s.AlTexts[0].Split('\n').Length * 24f + 6f;
        AlLabel(4, s.AlTexts[0], OuzoTextDim, 0f, 58f, 540f, hintH, 16f, false);
        float actionY = 58f + hintH + 8f;
        AlShowAction(s.AlTexts[1], actionY);
        AlLabel(1, "", OuzoGoldBright, 0f, actionY + 52f, 540f, 40f, 22f, true);
        return actionY + 100f;
    }
}
