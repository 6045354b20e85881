/*
 * Runs the lesson Red Box's answer, Continue, Back and expand controls, builds the scrolling
 * Yellow Box list of a pathway's lessons, and builds and drives a four-circle icon bar at the
 * bottom of the screen. A choice press maps the pressed button through lessonRedChoiceDisplayOrder
 * to the stage's source choice, grades it against CorrectIndex, then tints, locks and awards
 * practice XP. Continue steps through currentLessonStages with ShowStage; in practice mode it
 * reshuffles practicePool into a fresh round instead of ending. While examActive is set, picks and
 * Continue go to the exam methods and Back does nothing. Bottom bar clicks set examMode and
 * practiceMode before opening the pathways or lesson panels, and SetBottomBarActiveIndex tints the
 * chosen circle.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// choiceIndex is a button position in the Red Box, not a source choice index, so every guard
    /// below must pass before it can be mapped and graded.
    /// </summary>
    private void OnChoiceClicked(int choiceIndex)
    {
        // Map the BUTTON the player pressed to the STAGE choice it currently DISPLAYS.
        if (currentLessonStages == null)
        {
            return;
        }
        // Assumes currentStageIndex is a valid index into currentLessonStages; this method does
        // not check it.
        LessonStageData stage = currentLessonStages[currentStageIndex];
        if (stage.Kind != LessonStageData.StageKind.Choice && stage.Kind != LessonStageData.StageKind.Interactive)
        {
            return;
        }
        if (stage.Choices == null || choiceIndex < 0 || choiceIndex >= stage.Choices.Length)
        {
            return;
        }
        // The display order list must also reach choiceIndex, because the lookup below reads it at
        // that position.
        if (choiceIndex >= lessonRedChoiceDisplayOrder.Count)
        {
            return;
        }
        // Exam mode: a pick is the answer, graded by the exam flow.
        if (examActive)
        {
            // The raw button position is passed on here, before any mapping through the display
            // order.
            ExamPickChoice(choiceIndex);
            return;
        }
        if (currentStageAnsweredCorrectly)
        {
            // The answer stage is already solved; the Continue button advances the lesson,
            // so a stray extra press is blocked.
            return;
        }
        // Example: with display order [2, 0, 1], pressing button 0 selects source choice 2, which
        // is correct only when CorrectIndex is 2.
        int trueSourceChoiceIndex = lessonRedChoiceDisplayOrder[choiceIndex];
        bool correct = trueSourceChoiceIndex == stage.CorrectIndex;
        // Tint the pressed choice green (correct) or red (wrong).
        lessonRedChoiceImages[choiceIndex].color = correct ? new UnityEngine.Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.3f) : new UnityEngine.Color(OuzoRed.r, OuzoRed.g, OuzoRed.b, 0.3f);
        if (correct)
        {
            // Once this flag is set, later presses on the same stage return at the answered check
            // above.
            currentStageAnsweredCorrectly = true;
            SoundEffectsManager.PlayCorrect();
            lessonRedFeedbackLabel.color = OuzoGreen;
            // The math widgets answer with their own feedback line.
            if (stage.WidgetKind == "WordProblemOperation")
            {
                string op = stage.Choices[trueSourceChoiceIndex];
                int lower = stage.WidgetLower;
                int upper = stage.WidgetUpper;
                // "+" adds and the minus sign "−" (not an ASCII hyphen) subtracts; any other
                // operator multiplies. Example: lower 7, upper 3 and "−" gives the line "7 − 3 =
                // 4".
                int result = op == "+" ? lower + upper : op == "−" ? lower - upper : lower * upper;
                lessonRedFeedbackLabel.text = lower + " " + op + " " + upper + " = " + result;
            }
            else if (stage.WidgetKind == "RootFinder")
            {
                // Int32.Parse throws if the choice text is not an integer. WidgetLower 3 selects a
                // cube line, any other value a square: n = 4 gives "4 × 4 × 4 = 64" or "4 × 4 =
                // 16".
                int n = Int32.Parse(stage.Choices[trueSourceChoiceIndex]);
                string line = stage.WidgetLower == 3
                    ? n + " × " + n + " × " + n + " = " + (n * n * n)
                    : n + " × " + n + " = " + (n * n);
                lessonRedFeedbackLabel.text = line;
            }
            else
            {
                // A null CorrectMsg leaves the label empty.
                lessonRedFeedbackLabel.text = stage.CorrectMsg ?? "";
            }
            // After the correct-answer reveal, keep ONLY the Continue button
            // working - lock every choice button in the Red Box.
            for (int i = 0; i < lessonRedChoiceButtons.Count; i++)
            {
                lessonRedChoiceButtons[i].interactable = false;
            }
            lessonRedContinueButton.interactable = true;
            // Practice: the first clean answer per round and stage awards +1 XP.
            if (practicePool != null && !practiceHadWrong && practiceXpAwarded.Add(practiceRound * 1000 + currentStageIndex))
            {
                currentLessonXp += 1;
                AchievementManager.AddXp(1);
                UpdateXpPill();
                lessonRedFeedbackLabel.text += "\n+1 XP — right on the first try!";
            }
        }
        else
        {
            // A WRONG answer taints the current practice round: no correct-box bonus for it.
            practiceHadWrong = true;
            SoundEffectsManager.PlayIncorrect();
            lessonRedFeedbackLabel.color = OuzoRed;
            // A wrong pick leaves the buttons enabled and the stage unsolved, so the player can
            // pick again.
            lessonRedFeedbackLabel.text = stage.WrongMsg ?? "";
        }
    }
    /// <summary>
    /// Shuffles a clone of practicePool with a Fisher–Yates pass, so the pool's own order is left
    /// intact. If the new first stage has the same Title as the stage at avoidFirstIndexOfPool, the
    /// first and last stages are swapped. Example: from pool A, B, C with C to avoid, a shuffle of
    /// C, A, B becomes B, A, C. Titles are compared rather than references. With -1 or a one-stage
    /// pool, no swap is made.
    /// </summary>
    private LessonStageData[] ShufflePracticePool(int avoidFirstIndexOfPool)
    {
        LessonStageData[] arrangedPracticeRound = (LessonStageData[])practicePool.Clone();
        for (int sourcePosition = arrangedPracticeRound.Length - 1; sourcePosition > 0; sourcePosition--)
        {
            // The int overload of Random.Range excludes its maximum, so sourcePosition + 1 lets an
            // element stay in place.
            int swapSourcePosition = UnityEngine.Random.Range(0, sourcePosition + 1);
            LessonStageData swapped = arrangedPracticeRound[sourcePosition];
            arrangedPracticeRound[sourcePosition] = arrangedPracticeRound[swapSourcePosition];
            arrangedPracticeRound[swapSourcePosition] = swapped;
        }
        // The check needs at least two stages; with one stage the first and last are the same
        // slot.
        if (arrangedPracticeRound.Length > 1 && avoidFirstIndexOfPool >= 0 && arrangedPracticeRound[0].Title == practicePool[avoidFirstIndexOfPool].Title)
        {
            LessonStageData endSwap = arrangedPracticeRound[0];
            arrangedPracticeRound[0] = arrangedPracticeRound[arrangedPracticeRound.Length - 1];
            arrangedPracticeRound[arrangedPracticeRound.Length - 1] = endSwap;
        }
        return arrangedPracticeRound;
    }
    /// <summary>
    /// Continue advances one stage. At the end of the list it either starts a new practice round or
    /// returns to the placeholder page.
    /// </summary>
    private void OnContinueClicked()
    {
        if (currentLessonStages == null)
        {
            return;
        }
        if (examActive)
        {
            ExamSubmit();
            return;
        }
        int nextStageIndex = currentStageIndex + 1;
        // Practice: beating the full pool is a "round" - instead of ending, release another
        // round RESHUFFLED, avoiding a repeat of the last answered stage as the first one.
        if (practicePool != null && nextStageIndex >= currentLessonStages.Length)
        {
            // Finds the pool index of the stage just finished, matching by Title. If titles repeat
            // in the pool, the last match wins.
            string lastAnsweredStageTitle = currentLessonStages[currentLessonStages.Length - 1].Title;
            int avoidFirstIndexOfPool = -1;
            for (int poolSearchPosition = 0; poolSearchPosition < practicePool.Length; poolSearchPosition++)
            {
                if (practicePool[poolSearchPosition].Title == lastAnsweredStageTitle)
                {
                    avoidFirstIndexOfPool = poolSearchPosition;
                }
            }
            // A new round number changes the XP keys, so each stage can award its first-try XP
            // again.
            practiceRound++;
            currentLessonStages = ShufflePracticePool(avoidFirstIndexOfPool);
            ShowStage(0);
            return;
        }
        // Only non-practice lessons reach this check, because the practice branch above returns.
        if (nextStageIndex >= currentLessonStages.Length)
        {
            // Final stage's Continue: back to the Red Box placeholder page.
            RefreshLessonRedBoxPlaceholder();
            return;
        }
        ShowStage(nextStageIndex);
    }
    private void OnBackClicked()
    {
        if (currentLessonStages == null)
        {
            return;
        }
        if (examActive)
        {
            // No back-tracking during a graded exam.
            return;
        }
        // Mathf.Max clamps at 0, so Back on the first stage redraws stage 0.
        ShowStage(Mathf.Max(0, currentStageIndex - 1));
    }
    // Toggle between the compact Red Box (reads "+") and the expanded one (reads "-",
    // hides the Yellow Box list).
    private void OnExpandToggleClicked()
    {
        if (lessonRedBoxExpanded)
        {
            CollapseLessonRedBox();
        }
        else
        {
            lessonRedBoxExpanded = true;
            lessonRedBoxRect.anchoredPosition = LessonRedBoxExpandedPosition;
            lessonRedBoxRect.sizeDelta = LessonRedBoxExpandedSize;
            if (lessonYellowListRoot != null)
            {
                lessonYellowListRoot.SetActive(false);
            }
            lessonRedExpandLabel.text = "-";
        }
        // Re-layout runs after both the expand and the collapse branch.
        AlRelayoutAfterResize();
    }
    // Back to the compact state, with the Yellow Box list showing again.
    private void CollapseLessonRedBox()
    {
        // The flag is cleared before the null check, so the state reads as collapsed even before
        // the Red Box exists.
        lessonRedBoxExpanded = false;
        if (lessonRedBoxRect == null)
        {
            return;
        }
        // The compact position is computed by CompactRedBoxPosition, while the expanded one is the
        // fixed LessonRedBoxExpandedPosition.
        lessonRedBoxRect.anchoredPosition = CompactRedBoxPosition();
        lessonRedBoxRect.sizeDelta = LessonRedBoxSize;
        if (lessonYellowListRoot != null)
        {
            lessonYellowListRoot.SetActive(true);
        }
        if (lessonRedExpandLabel != null)
        {
            lessonRedExpandLabel.text = "+";
        }
    }
    // Creates the Yellow Box list ONCE (under the panel): a vertical SCROLL VIEW with a
    // clipping Viewport and a vertical layout/size-fit Content. Child rows (per-pathway
    // lesson names) stack here.
    private void EnsureLessonYellowList()
    {
        // Builds the list once; later calls return here, leaving the existing list in place.
        if (lessonYellowListRoot != null)
        {
            return;
        }
        lessonYellowListRoot = new GameObject("LessonYellowListScroll", new Type[] {
            typeof(RectTransform),
            typeof(ScrollRect)
        });
        // Needs pathwaysPanelRoot to exist already, since the scroll view is parented under it.
        lessonYellowListRoot.transform.SetParent(pathwaysPanelRoot.transform, false);
        RectTransform scrollRect = lessonYellowListRoot.GetComponent<RectTransform>();
        scrollRect.anchorMin = new Vector2(0.5f, 0.5f);
        scrollRect.anchorMax = new Vector2(0.5f, 0.5f);
        scrollRect.pivot = new Vector2(0.5f, 0.5f);
        scrollRect.anchoredPosition = LessonYellowBoxPosition;
        scrollRect.sizeDelta = LessonYellowBoxSize;
        GameObject viewport = new GameObject("Viewport", new Type[] {
            typeof(RectTransform),
            typeof(Image),
            typeof(RectMask2D)
        });
        viewport.transform.SetParent(lessonYellowListRoot.transform, false);
        RectTransform viewportRect = viewport.GetComponent<RectTransform>();
        viewportRect.anchorMin = Vector2.zero;
        viewportRect.anchorMax = Vector2.one;
        viewportRect.offsetMin = Vector2.zero;
        viewportRect.offsetMax = Vector2.zero;
        // The near-zero alpha keeps the Image invisible but still a raycast target, so drags over
        // the gaps between rows still reach the ScrollRect. The RectMask2D clips rows to the
        // viewport.
        viewport.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.001f);
        GameObject content = new GameObject("Content", new Type[] {
            typeof(RectTransform),
            typeof(VerticalLayoutGroup),
            typeof(ContentSizeFitter)
        });
        content.transform.SetParent(viewport.transform, false);
        lessonYellowContentRect = content.GetComponent<RectTransform>();
        // Anchored to the top edge, stretched across the width, with a top pivot, so as the size
        // fitter sets the height the content grows downward from the top.
        lessonYellowContentRect.anchorMin = new Vector2(0f, 1f);
        lessonYellowContentRect.anchorMax = new Vector2(1f, 1f);
        lessonYellowContentRect.pivot = new Vector2(0.5f, 1f);
        lessonYellowContentRect.anchoredPosition = Vector2.zero;
        VerticalLayoutGroup contentLayout = content.GetComponent<VerticalLayoutGroup>();
        contentLayout.childAlignment = TextAnchor.UpperCenter;
        contentLayout.spacing = 10f;
        contentLayout.childControlWidth = true;
        contentLayout.childControlHeight = true;
        contentLayout.childForceExpandWidth = true;
        contentLayout.childForceExpandHeight = false;
        content.GetComponent<ContentSizeFitter>().verticalFit = ContentSizeFitter.FitMode.PreferredSize;
        ScrollRect scroll = lessonYellowListRoot.GetComponent<ScrollRect>();
        scroll.content = lessonYellowContentRect;
        scroll.viewport = viewportRect;
        scroll.horizontal = false;
        scroll.vertical = true;
        // Clamped movement stops the list from scrolling past its first or last row.
        scroll.movementType = ScrollRect.MovementType.Clamped;
        scroll.scrollSensitivity = 20f;
    }
    // Repopulates the list with the chosen pathway's lesson names. Only rebuilds when the
    // pathway actually changes. Each row is a button; its TMP label is a child with
    // raycastTarget OFF so the row Image stays the single click target.
    private void RefreshLessonYellowList(int pathwayIndex)
    {
        if (lessonYellowContentRect == null)
        {
            return;
        }
        // The list is keyed by pathway index, so asking again for the shown pathway keeps the
        // existing rows.
        if (pathwayIndex == currentLessonPathwayIndex)
        {
            return;
        }
        currentLessonPathwayIndex = pathwayIndex;
        for (int i = lessonYellowContentRect.childCount - 1; i >= 0; i--)
        {
            // Destroy takes effect at the end of the frame, and old rows are removed back to front
            // by index.
            Destroy(lessonYellowContentRect.GetChild(i).gameObject);
        }
        // An out-of-range index yields an empty list, but currentLessonPathwayIndex is still
        // updated above.
        string[] pathwayLessonNames = pathwayIndex >= 0 && pathwayIndex < PathwayLessonNames.Length ? PathwayLessonNames[pathwayIndex] : new string[0];
        // Rows are a FIXED size so five rows fit the Yellow Box exactly:
        // height = (boxHeight - spacing*4) / 5.
        float yellowBoxHeight = lessonYellowListRoot.GetComponent<RectTransform>().sizeDelta.y;
        float rowSpacing = lessonYellowContentRect.GetComponent<VerticalLayoutGroup>().spacing;
        // Example: a box 500 high with spacing 10 gives (500 − 40) / 5 = 92 per row.
        float rowHeight = (yellowBoxHeight - rowSpacing * 4f) / 5f;
        for (int i = 0; i < pathwayLessonNames.Length; i++)
        {
            GameObject row = new GameObject("LessonRow_" + i, new Type[] {
                typeof(RectTransform),
                typeof(Image),
                typeof(LayoutElement)
            });
            row.transform.SetParent(lessonYellowContentRect.transform, false);
            Image rowImage = row.GetComponent<Image>();
            rowImage.sprite = pathwayNameSprite;
            rowImage.type = Image.Type.Simple;
            // Rows turn magenta when pathwayNameSprite is missing.
            rowImage.color = pathwayNameSprite != null ? Color.white : new Color(1f, 0f, 1f);
            LayoutElement rowElement = row.GetComponent<LayoutElement>();
            rowElement.preferredHeight = rowHeight;
            rowElement.minHeight = rowHeight;
            string lessonName = pathwayLessonNames[i];
            // Copies i into a fresh local, because a for-loop variable is shared by every lambda
            // that captures it; without the copy, every row would open the same index.
            int lessonIdx = i;
            Button rowButton = row.AddComponent<Button>();
            rowButton.targetGraphic = rowImage;
            rowButton.onClick.AddListener(() => OpenLesson(pathwayIndex, lessonIdx, lessonName));
            GameObject labelRoot = new GameObject("Label", new Type[] {
                typeof(RectTransform),
                typeof(TextMeshProUGUI)
            });
            labelRoot.transform.SetParent(row.transform, false);
            RectTransform labelRect = labelRoot.GetComponent<RectTransform>();
            labelRect.anchorMin = Vector2.zero;
            labelRect.anchorMax = Vector2.one;
            labelRect.offsetMin = new Vector2(12f, 2f);
            labelRect.offsetMax = new Vector2(-12f, -2f);
            TextMeshProUGUI label = labelRoot.GetComponent<TextMeshProUGUI>();
            label.text = lessonName;
            label.fontSize = 18f;
            label.enableAutoSizing = false;
            label.textWrappingMode = TextWrappingModes.NoWrap;
            label.overflowMode = TextOverflowModes.Ellipsis;
            label.alignment = TextAlignmentOptions.Center;
            label.color = Color.white;
            label.raycastTarget = false;
            // Locked rows are greyed and their label is prefixed. The click listener added above
            // stays attached.
            if (DemoLessonLocked(i))
            {
                rowImage.color = new Color(0.42f, 0.42f, 0.42f, 1f);
                label.text = "Full game: " + lessonName;
                label.color = new Color(0.75f, 0.75f, 0.75f, 1f);
            }
        }
    }

    private void ClosePathwaysPanel()
    {
        // Checks run in order: placement, then open state, then debounce. Any one of them can keep
        // the panel open.
        if (PlacementBusy())
        {
            // Close is suppressed for the entire placement phase.
            return;
        }
        if (!isOpen)
        {
            return;
        }
        // Uses unscaledTime, so a changed Time.timeScale does not stretch or shrink the debounce
        // window.
        if (Time.unscaledTime - openedAtTime < CloseDebounceSeconds)
        {
            // Guard against the click that opened the panel also closing it.
            return;
        }
        isOpen = false;
        if (backdropRoot != null)
        {
            backdropRoot.SetActive(false);
        }
        if (splatButtonRoot != null)
        {
            splatButtonRoot.SetActive(false);
        }
        if (pathwaysPanelRoot != null) pathwaysPanelRoot.SetActive(false);
        // The slime reappears when the panel is closed.
        if (spriteRenderer != null)
        {
            spriteRenderer.enabled = true;
            if (normalSprite != null)
            {
                spriteRenderer.sprite = normalSprite;
            }
        }
    }

    // -----------------------------------------------------------------
    // Bottom-of-screen permanent icon bar: 4 circular icons -
    // "Lessons"/"Practice"/"Exam"/"Glossary". Circles are BottomBarCircleSpacing
    // apart; the gap between the two groups adds BottomBarGroupGap.
    // -----------------------------------------------------------------
    private void EnsureBottomIconBar()
    {
        if (bottomBarRoot != null)
        {
            return;
        }
        // A separate overlay canvas with sorting order 100 draws the bar above canvases that have
        // a lower sorting order.
        GameObject canvasRoot = new GameObject("BottomIconBarCanvas", new Type[] {
            typeof(Canvas),
            typeof(CanvasScaler),
            typeof(GraphicRaycaster)
        });
        bottomBarCanvas = canvasRoot.GetComponent<Canvas>();
        bottomBarCanvas.renderMode = RenderMode.ScreenSpaceOverlay;
        bottomBarCanvas.sortingOrder = 100;
        bottomBarRoot = new GameObject("BottomIconBar", new Type[] { typeof(RectTransform) });
        bottomBarRoot.transform.SetParent(canvasRoot.transform, false);
        RectTransform barRect = bottomBarRoot.GetComponent<RectTransform>();
        barRect.anchorMin = new Vector2(0.5f, 0f);
        barRect.anchorMax = new Vector2(0.5f, 0f);
        barRect.pivot = new Vector2(0.5f, 0f);
        barRect.anchoredPosition = BottomBarPosition;
        // The bar root has zero size; circles are placed relative to its bottom-centre anchor
        // point.
        barRect.sizeDelta = Vector2.zero;
        string[] labels = new string[] { "Lessons", "Practice", "Exam", "Glossary" };
        Sprite[] icons = new Sprite[] { lessonsIconSprite, practiceIconSprite, examIconSprite, glossaryIconSprite };
        float[] offsets = new float[icons.Length];
        // Offsets accumulate from the first circle. With spacing 100 and gap 40 they are 0, 100,
        // 240, 340. Subtracting the centre of 170 gives x positions −170, −70, 70 and 170, which
        // are symmetric about the bar.
        for (int i = 1; i < icons.Length; i++)
        {
            // Only the step into the third circle adds the group gap, which separates Lessons and
            // Practice from Exam and Glossary.
            float step = BottomBarCircleSpacing + (i == 2 ? BottomBarGroupGap : 0f);
            offsets[i] = offsets[i - 1] + step;
        }
        float centre = offsets[icons.Length - 1] / 2f;
        for (int i = 0; i < icons.Length; i++)
        {
            CreateBottomBarCircle(i, labels[i], icons[i], offsets[i] - centre);
        }
    }
    /// <summary>
    /// index must fit bottomBarCircleBgImages and bottomBarCircleIconImages, since both arrays are
    /// written at that position.
    /// </summary>
    private void CreateBottomBarCircle(int index, string label, Sprite iconSprite, float xOffset)
    {
        GameObject circle = new GameObject(label + "Circle", new Type[] {
            typeof(RectTransform),
            typeof(Image),
            typeof(Button)
        });
        circle.transform.SetParent(bottomBarRoot.transform, false);
        RectTransform circleRect = circle.GetComponent<RectTransform>();
        circleRect.anchorMin = new Vector2(0.5f, 0f);
        circleRect.anchorMax = new Vector2(0.5f, 0f);
        circleRect.pivot = new Vector2(0.5f, 0f);
        circleRect.anchoredPosition = new Vector2(xOffset, 0f);
        circleRect.sizeDelta = BottomBarCircleSize;
        Image circleImage = circle.GetComponent<Image>();
        circleImage.sprite = iconCircleSprite;
        circleImage.preserveAspect = true;
        // Magenta marks a missing iconCircleSprite, and a warning is logged for it as well.
        circleImage.color = iconCircleSprite != null ? Color.white : new Color(1f, 0f, 1f);
        if (iconCircleSprite == null)
        {
            Debug.LogWarning("[SlimeBlobClickHandler] iconCircleSprite (IconCircle_0) is null -- " + label + " circle background will render bright magenta.");
        }
        bottomBarCircleBgImages[index] = circleImage;
        Button circleButton = circle.GetComponent<Button>();
        circleButton.targetGraphic = circleImage;
        // index is a parameter of this call, so each listener captures its own circle number.
        circleButton.onClick.AddListener(() => OnBottomBarCircleClicked(index));
        GameObject icon = new GameObject(label + "Icon", new Type[] {
            typeof(RectTransform),
            typeof(Image)
        });
        icon.transform.SetParent(circle.transform, false);
        RectTransform iconRect = icon.GetComponent<RectTransform>();
        iconRect.anchorMin = new Vector2(0.5f, 0.5f);
        iconRect.anchorMax = new Vector2(0.5f, 0.5f);
        iconRect.pivot = new Vector2(0.5f, 0.5f);
        iconRect.anchoredPosition = Vector2.zero;
        iconRect.sizeDelta = BottomBarIconSize;
        Image iconImage = icon.GetComponent<Image>();
        iconImage.sprite = iconSprite;
        iconImage.preserveAspect = true;
        // With raycasts off on the icon, the circle Image stays the only click target.
        iconImage.raycastTarget = false;
        iconImage.color = iconSprite != null ? Color.white : new Color(1f, 0f, 1f);
        if (iconSprite == null)
        {
            Debug.LogWarning("[SlimeBlobClickHandler] " + label + "Icon sprite is null -- icon will render bright magenta.");
        }
        bottomBarCircleIconImages[index] = iconImage;
    }
    /// <summary>
    /// Routes a bar click by circle index: 0 Lessons, 1 Practice, 2 Exam, 3 Glossary. During
    /// placement every circle shows a toast instead.
    /// </summary>
    private void OnBottomBarCircleClicked(int index)
    {
        if (PlacementBusy())
        {
            ShowToast("Finish the placement test first (or press Exit Test).");
            return;
        }
        // Glossary toggles its modal.
        if (index == 3)
        {
            if (glossaryRoot != null && glossaryRoot.activeSelf)
            {
                HideGlossary();
                SetBottomBarActiveIndex(-1);
                return;
            }
            ShowGlossary();
            return;
        }
        // Any other circle first hides the glossary.
        HideGlossary();
        if (index == 0 || index == 1 || index == 2)
        {
            // Switching to Lessons or Practice aborts a running exam; pressing Exam again keeps it
            // running.
            if (index != 2 && examActive)
            {
                ExamAbort();
            }
            // Both mode flags are set before the panel calls below, so exactly one, or neither for
            // Lessons, is true while those panels open.
            examMode = index == 2;
            practiceMode = index == 1;
            if (isOpen)
            {
                ShowPathwaysCatalog();
                SetBottomBarActiveIndex(index);
                return;
            }
            // With a pathway already chosen, this goes straight to its lesson panel, opening the
            // pathways panel first if it is hidden.
            if (selectedPathwayIndex >= 0)
            {
                if (pathwaysPanelRoot == null || !pathwaysPanelRoot.activeSelf)
                {
                    OpenPathwaysPanel(true);
                }
                OpenLessonPanel(selectedPathwayIndex, true);
                SetBottomBarActiveIndex(index);
                return;
            }
            // This branch opens the pathways panel without changing the highlight.
            OpenPathwaysPanel(true);
            return;
        }
        SetBottomBarActiveIndex(index);
    }
    private void SetBottomBarActiveIndex(int index)
    {
        // Returns early when the index is unchanged, skipping the recolour.
        if (bottomBarActiveIndex == index)
        {
            return;
        }
        bottomBarActiveIndex = index;
        for (int i = 0; i < bottomBarCircleBgImages.Length; i++)
        {
            // Background and icon get the same tint. Passing -1 turns every circle white.
            Color tint = i == index ? BottomBarActiveTint : Color.white;
            if (bottomBarCircleBgImages[i] != null)
            {
                bottomBarCircleBgImages[i].color = tint;
            }
            if (bottomBarCircleIconImages[i] != null)
            {
                bottomBarCircleIconImages[i].color = tint;
            }
        }
    }

    // -----------------------------------------------------------------
    // Helpers
    // -----------------------------------------------------------------
    private static void EnsureEventSystem()
    {
        // An EventSystem is added only when none is found, so repeated calls never stack
        // duplicates.
        if (UnityEngine.Object.FindAnyObjectByType<EventSystem>() == null)
        {
            new GameObject("EventSystem", new Type[] { typeof(EventSystem), typeof(StandaloneInputModule) });
        }
    }
    // Loads a sprite from Resources; for multi-sprite sheets prefers the named sprite,
    // otherwise the largest one.
    private static Sprite LoadSpriteAtPath(string resourcePath, string preferredName = null)
    {
        // Fast path: returns the sprite loaded at the path when no name is preferred or its name
        // already matches.
        Sprite loaded = Resources.Load<Sprite>(resourcePath);
        if (loaded != null && (string.IsNullOrEmpty(preferredName) || loaded.name == preferredName))
        {
            return loaded;
        }
        Sprite[] allSprites = Resources.LoadAll<Sprite>(resourcePath);
        Sprite best = loaded;
        // Otherwise it scans every sprite at the path and returns the first name match at once;
        // failing that, it keeps the largest by rect area, and an earlier sprite wins a tie. It
        // returns null when nothing loads.
        float bestArea = best != null ? best.rect.width * best.rect.height : 0f;
        foreach (Sprite sprite in allSprites)
        {
            if (!string.IsNullOrEmpty(preferredName) && sprite.name == preferredName)
            {
                return sprite;
            }
            float area = sprite.rect.width * sprite.rect.height;
            if (best == null || area > bestArea)
            {
                best = sprite;
                bestArea = area;
            }
        }
        return best;
    }
}
