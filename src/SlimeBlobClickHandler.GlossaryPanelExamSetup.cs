/*
 * Builds and runs the glossary screen, which shows bookmarked lessons and problems as cards in a
 * scrollable two-column grid, and adds the first exam-mode helpers. The glossary panel and its
 * answer popup are each built lazily on first use and then reused. ShowGlossary hides the other
 * UI, builds the panel if needed, resets the filter and calls GlossaryRefresh. GlossaryRefresh
 * destroys and rebuilds all cards from glossStore on every call, so each card action that edits
 * the store ends by calling it again. The exam helpers choose time limits, collect the
 * multiple-choice stages of each lesson, shuffle lists, and fill the lesson panel's text and row
 * area.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds the whole glossary hierarchy on the first call only. glossaryRoot doubles as the
    /// built flag, so later calls return at once and the chip lists are never filled twice. The
    /// panel is left inactive for the caller to show.
    /// </summary>
    private void EnsureGlossaryPanel()
    {
        if (glossaryRoot != null)
        {
            return;
        }

        GameObject canvasObject = new GameObject("GlossaryCanvas",
            typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
        glossaryCanvas = canvasObject.GetComponent<Canvas>();
        glossaryCanvas.renderMode = RenderMode.ScreenSpaceOverlay;
        glossaryCanvas.sortingOrder = 90;
        // Buttons on a canvas with a GraphicRaycaster only get clicks while an EventSystem exists
        // in the scene.
        EnsureEventSystem();

        glossaryRoot = new GameObject("GlossaryPanel",
            typeof(RectTransform), typeof(Image), typeof(Outline));
        glossaryRoot.transform.SetParent(canvasObject.transform, false);

        RectTransform rect = glossaryRoot.GetComponent<RectTransform>();
        rect.anchorMin = rect.anchorMax = new Vector2(0.5f, 0.5f);
        rect.pivot = new Vector2(0.5f, 0.5f);
        // The panel is centred on the screen, then shifted 170 units left and 60 up.
        rect.anchoredPosition = new Vector2(-170f, 60f);
        rect.sizeDelta = new Vector2(1480f, 780f);

        Image panelImage = glossaryRoot.GetComponent<Image>();
        panelImage.color = OuzoVoid;
        ApplyRoundedStyle(panelImage);
        Outline panelOutline = glossaryRoot.GetComponent<Outline>();
        panelOutline.effectColor = OuzoGold;
        panelOutline.effectDistance = new Vector2(3f, -3f);

        TextMeshProUGUI eyebrow = GlossText(glossaryRoot.transform, "Eyebrow", "GLOSSARY",
            24f, OuzoSageBright, TextAlignmentOptions.TopLeft, FontStyles.Bold);
        eyebrow.rectTransform.anchorMin = eyebrow.rectTransform.anchorMax = new Vector2(0f, 1f);
        eyebrow.rectTransform.pivot = new Vector2(0f, 1f);
        eyebrow.rectTransform.anchoredPosition = new Vector2(40f, -28f);
        eyebrow.rectTransform.sizeDelta = new Vector2(400f, 32f);

        TextMeshProUGUI title = GlossText(glossaryRoot.transform, "Title",
            "Bookmarked Problems & Lessons", 44f, OuzoText, TextAlignmentOptions.TopLeft, FontStyles.Bold);
        title.rectTransform.anchorMin = title.rectTransform.anchorMax = new Vector2(0f, 1f);
        title.rectTransform.pivot = new Vector2(0f, 1f);
        title.rectTransform.anchoredPosition = new Vector2(40f, -62f);
        title.rectTransform.sizeDelta = new Vector2(900f, 60f);

        string[] filterLabels = new string[] { "All", "Lessons", "Problems" };
        for (int i = 0; i < 3; i++)
        {
            // A per-iteration copy is needed because a C# for-loop variable is shared by every
            // lambda. Without it, each chip would see i after the loop ends (3) and set an invalid
            // filter.
            int captured = i;
            Component chip = GlossButton(glossaryRoot.transform, "Chip" + i, filterLabels[i], 26f,
                OuzoPanelLight, OuzoText, () =>
                {
                    glossaryFilter = captured;
                    GlossaryRefresh();
                }, out Image chipImage, out TextMeshProUGUI chipLabel);
            RectTransform chipRect = chip.transform as RectTransform;
            chipRect.anchorMin = chipRect.anchorMax = new Vector2(1f, 1f);
            chipRect.pivot = new Vector2(1f, 1f);
            chipRect.sizeDelta = new Vector2(190f, 52f);
            // Chips are right-anchored with a 205-unit stride (190 wide plus a 15 gap). For i=0
            // this gives -40-2*205 = -450, for i=1 it gives -245, and for i=2 it gives -40, so
            // "All" sits leftmost and "Problems" sits at the right edge.
            chipRect.anchoredPosition = new Vector2(-40f - (2 - i) * 205f, -46f);
            // Both lists are indexed by filter value 0..2, and GlossaryRefresh relies on this
            // order to colour and relabel the chips.
            glossaryChipImages.Add(chipImage);
            glossaryChipLabels.Add(chipLabel);
        }

        GameObject scrollObj = new GameObject("Scroll",
            typeof(RectTransform), typeof(ScrollRect), typeof(Image));
        scrollObj.transform.SetParent(glossaryRoot.transform, false);
        RectTransform scrollRect = scrollObj.GetComponent<RectTransform>();
        GlossStretch(scrollRect, 30f, 24f, 30f, 150f);
        Image scrollImage = scrollObj.GetComponent<Image>();
        // The nearly invisible Image gives the ScrollRect a raycast target, so drags and wheel
        // scrolls register over empty parts of the scroll area too.
        scrollImage.color = new Color(1f, 1f, 1f, 0.001f);

        GameObject viewportObj = new GameObject("Viewport",
            typeof(RectTransform), typeof(RectMask2D));
        viewportObj.transform.SetParent(scrollObj.transform, false);
        GlossStretch(viewportObj.transform as RectTransform, 0f, 0f, 0f, 0f);

        GameObject contentObj = new GameObject("Content",
            typeof(RectTransform), typeof(GridLayoutGroup), typeof(ContentSizeFitter));
        contentObj.transform.SetParent(viewportObj.transform, false);
        glossaryGridContent = contentObj.GetComponent<RectTransform>();
        // The content is anchored to the top edge and stretched horizontally, with a top pivot, so
        // extra height grows downward from the top.
        glossaryGridContent.anchorMin = new Vector2(0f, 1f);
        glossaryGridContent.anchorMax = new Vector2(1f, 1f);
        glossaryGridContent.pivot = new Vector2(0.5f, 1f);
        glossaryGridContent.sizeDelta = Vector2.zero;
        GridLayoutGroup grid = contentObj.GetComponent<GridLayoutGroup>();
        // Two 690-wide columns plus a 20 gap and 6 of padding on each side need 1412 units of
        // width.
        grid.cellSize = new Vector2(690f, 250f);
        grid.spacing = new Vector2(20f, 20f);
        grid.constraint = GridLayoutGroup.Constraint.FixedColumnCount;
        grid.constraintCount = 2;
        grid.padding = new RectOffset(6, 6, 6, 6);
        // The fitter sets the content height to the grid's preferred height, so the scroll range
        // tracks the number of rows. For example, 5 cards make 3 rows: 3*250 + 2*20 + 12 = 802
        // units.
        contentObj.GetComponent<ContentSizeFitter>().verticalFit = ContentSizeFitter.FitMode.PreferredSize;

        ScrollRect scroll = scrollObj.GetComponent<ScrollRect>();
        scroll.content = glossaryGridContent;
        scroll.viewport = viewportObj.transform as RectTransform;
        scroll.horizontal = false;
        scroll.vertical = true;
        // Clamped stops the content at its edges with no elastic overshoot.
        scroll.movementType = ScrollRect.MovementType.Clamped;
        scroll.scrollSensitivity = 40f;

        // This label overlays the scroll area. GlossaryRefresh shows it only when the current
        // filter builds no cards.
        glossaryEmptyLabel = GlossText(glossaryRoot.transform, "Empty",
            "No bookmarks yet — press Save while you are in a lesson, or on a practice question, to keep it here for review.",
            30f, OuzoTextDim, TextAlignmentOptions.Center, FontStyles.Normal);
        GlossStretch(glossaryEmptyLabel.rectTransform, 120f, 120f, 120f, 240f);

        glossaryRoot.SetActive(false);
    }

    /// <summary>
    /// Closes the other panels and restores the normal sprite before showing the glossary.
    /// EnsureGlossaryPanel must run before glossaryRoot is activated, because on first use
    /// glossaryRoot is still null until then. Each opening starts on the "All" filter and marks
    /// bottom-bar entry 3 as active.
    /// </summary>
    private void ShowGlossary()
    {
        isOpen = false;
        if (backdropRoot != null) backdropRoot.SetActive(false);
        if (splatButtonRoot != null) splatButtonRoot.SetActive(false);
        if (pathwaysPanelRoot != null) pathwaysPanelRoot.SetActive(false);
        if (spriteRenderer != null)
        {
            spriteRenderer.enabled = true;
            if (normalSprite != null) spriteRenderer.sprite = normalSprite;
        }
        LoadGlossary();
        EnsureGlossaryPanel();
        glossaryFilter = 0;
        glossaryRoot.SetActive(true);
        GlossaryRefresh();
        SetBottomBarActiveIndex(3);
    }

    private void HideGlossary()
    {
        if (glossaryRoot != null) glossaryRoot.SetActive(false);
        // The popup is a child of glossaryRoot, so hiding the root already hides it. Clearing the
        // popup's own active flag stops it reappearing when the glossary is next opened.
        if (glossaryPopupRoot != null) glossaryPopupRoot.SetActive(false);
    }

    /// <summary>
    /// Reloads the store, deletes every existing card, updates the chip counts and highlight, and
    /// then builds cards for the current filter.
    /// </summary>
    private void GlossaryRefresh()
    {
        LoadGlossary();

        // Children are walked from the end so removals never disturb the indices still to be
        // visited.
        for (int i = glossaryGridContent.childCount - 1; i >= 0; i--)
        {
            Destroy(glossaryGridContent.GetChild(i).gameObject);
        }

        int lessonsCount = glossStore.lessons.Count;
        int problemsCount = glossStore.problems.Count;

        string[] filterLabels = new string[]
        {
            "All " + (lessonsCount + problemsCount),
            "Lessons " + lessonsCount,
            "Problems " + problemsCount
        };
        // For example, 2 lessons and 3 problems label the chips "All 5", "Lessons 2" and "Problems
        // 3". The active chip gets the gold fill and dark text.
        for (int i = 0; i < 3; i++)
        {
            bool active = (i == glossaryFilter);
            glossaryChipImages[i].color = active ? OuzoGold : OuzoPanelLight;
            glossaryChipLabels[i].color = active ? OuzoVoidDeep : OuzoText;
            glossaryChipLabels[i].text = filterLabels[i];
        }

        int built = 0;
        // Filter 0 passes both checks and shows everything. Filter 1 fails the second check, so
        // only lessons are built. Filter 2 fails this check, so only problems are built.
        if (glossaryFilter != 2)
        {
            foreach (GlossLesson lesson in glossStore.lessons)
            {
                GlossaryLessonCard(lesson);
                built++;
            }
        }
        if (glossaryFilter != 1)
        {
            foreach (GlossProblem problem in glossStore.problems)
            {
                GlossaryProblemCard(problem);
                built++;
            }
        }

        // The label can appear even when the store is not empty, for example on the Lessons filter
        // when only problems are saved.
        glossaryEmptyLabel.gameObject.SetActive(built == 0);
    }

    /// <summary>
    /// Creates the shared parts of a card under the grid, which decides the card's size and
    /// position: a coloured tag line, the main text, and a remove button that runs onRemove. It
    /// returns the card's RectTransform so callers can add their own bottom button.
    /// </summary>
    private RectTransform GlossaryCardBase(string tag, Color tagColor, string bigText, UnityAction onRemove)
    {
        GameObject card = new GameObject("Card",
            typeof(RectTransform), typeof(Image), typeof(Outline));
        card.transform.SetParent(glossaryGridContent, false);
        Image cardImage = card.GetComponent<Image>();
        cardImage.color = OuzoPanel;
        ApplyRoundedStyle(cardImage);
        Outline cardOutline = card.GetComponent<Outline>();
        cardOutline.effectColor = OuzoBorderBright;
        cardOutline.effectDistance = new Vector2(1.5f, -1.5f);

        TextMeshProUGUI tagLabel = GlossText(card.transform, "Tag", tag, 20f, tagColor,
            TextAlignmentOptions.TopLeft, FontStyles.Bold);
        GlossStretch(tagLabel.rectTransform, 22f, 0f, 70f, 16f);
        // This overrides the lower offset set by GlossStretch, lifting the tag's bottom edge to
        // 195 units above the bottom of the 250-unit card.
        tagLabel.rectTransform.offsetMin = new Vector2(22f, 195f);

        TextMeshProUGUI questionLabel = GlossText(card.transform, "Question", bigText, 26f, OuzoText,
            TextAlignmentOptions.TopLeft, FontStyles.Bold);
        GlossStretch(questionLabel.rectTransform, 22f, 0f, 22f, 52f);
        // Starting the text at 96 units keeps it clear of the bottom button strip, which reaches
        // up to 78 or 82 units.
        questionLabel.rectTransform.offsetMin = new Vector2(22f, 96f);

        Component removeButton = GlossButton(card.transform, "Remove", "x", 28f,
            new Color(1f, 1f, 1f, 0.06f), OuzoRed, onRemove, out _, out _);
        RectTransform removeRect = removeButton.transform as RectTransform;
        removeRect.anchorMin = removeRect.anchorMax = new Vector2(1f, 1f);
        removeRect.pivot = new Vector2(1f, 1f);
        removeRect.sizeDelta = new Vector2(46f, 46f);
        removeRect.anchoredPosition = new Vector2(-14f, -12f);

        return card.transform as RectTransform;
    }

    /// <summary>
    /// Builds a lesson card. Its remove action deletes the captured entry, saves, and refreshes,
    /// and that refresh begins with LoadGlossary and destroys this card. It then syncs the bookmark
    /// button.
    /// </summary>
    private void GlossaryLessonCard(GlossLesson lesson)
    {
        GlossLesson captured = lesson;
        RectTransform card = GlossaryCardBase(lesson.pathwayName + "  ·  Lesson", OuzoSageBright,
            lesson.name, () =>
            {
                glossStore.lessons.Remove(captured);
                SaveGlossary();
                GlossaryRefresh();
                UpdateBookmarkButton();
            });

        Component reviewButton = GlossButton(card, "Review", "Review this lesson →", 26f,
            OuzoCoralBright, OuzoVoidDeep, () => GlossaryReviewLesson(captured), out _, out _);
        RectTransform reviewRect = reviewButton.transform as RectTransform;
        reviewRect.anchorMin = new Vector2(0f, 0f);
        reviewRect.anchorMax = new Vector2(1f, 0f);
        reviewRect.pivot = new Vector2(0.5f, 0f);
        // The review button spans the card width minus 22 units on each side and occupies the band
        // from 20 to 78 units above the card's bottom.
        reviewRect.offsetMin = new Vector2(22f, 20f);
        reviewRect.offsetMax = new Vector2(-22f, 78f);
    }

    /// <summary>
    /// Builds a problem card that shows its answer on a green strip. Clicking the strip opens the
    /// larger popup for the same problem.
    /// </summary>
    private void GlossaryProblemCard(GlossProblem problem)
    {
        GlossProblem captured = problem;
        RectTransform card = GlossaryCardBase(problem.pathwayName + "  ·  " + problem.lessonName,
            OuzoGoldBright, problem.prompt, () =>
            {
                glossStore.problems.Remove(captured);
                SaveGlossary();
                GlossaryRefresh();
                UpdateBookmarkButton();
            });

        GameObject revealButton = new GameObject("Answer",
            typeof(RectTransform), typeof(Image), typeof(Button));
        revealButton.transform.SetParent(card, false);
        Image revealBg = revealButton.GetComponent<Image>();
        // This uses the same green as the answer text at 16% opacity, and the popup's answer box
        // reuses the same tint.
        revealBg.color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.16f);
        ApplyRoundedStyle(revealBg);
        Button revealBtn = revealButton.GetComponent<Button>();
        revealBtn.targetGraphic = revealBg;
        revealBtn.onClick.AddListener(() => GlossaryOpenPopup(captured));

        RectTransform revealRect = revealButton.transform as RectTransform;
        revealRect.anchorMin = new Vector2(0f, 0f);
        revealRect.anchorMax = new Vector2(1f, 0f);
        revealRect.pivot = new Vector2(0.5f, 0f);
        revealRect.offsetMin = new Vector2(22f, 20f);
        revealRect.offsetMax = new Vector2(-22f, 82f);

        TextMeshProUGUI answerLabel = GlossText(revealButton.transform, "Text", "Answer:  " + problem.answer,
            24f, OuzoGreen, TextAlignmentOptions.MidlineLeft, FontStyles.Bold);
        GlossStretch(answerLabel.rectTransform, 14f, 2f, 14f, 2f);
    }

    /// <summary>
    /// Builds the popup once as a dimmed overlay stretched across the glossary panel. Every later
    /// call only rewrites the source, question and answer texts. The popup is only reachable from a
    /// card, which exists only after EnsureGlossaryPanel, so glossaryRoot is set by the time this
    /// runs.
    /// </summary>
    private void GlossaryOpenPopup(GlossProblem problem)
    {
        if (glossaryPopupRoot == null)
        {
            glossaryPopupRoot = new GameObject("Popup",
                typeof(RectTransform), typeof(Image));
            glossaryPopupRoot.transform.SetParent(glossaryRoot.transform, false);
            GlossStretch(glossaryPopupRoot.transform as RectTransform, 0f, 0f, 0f, 0f);
            Image dim = glossaryPopupRoot.GetComponent<Image>();
            // The 70% black overlay is itself a raycast target, so clicks cannot reach the cards
            // beneath it while the popup is open.
            dim.color = new Color(0f, 0f, 0f, 0.70f);

            GameObject card = new GameObject("Card",
                typeof(RectTransform), typeof(Image), typeof(Outline));
            card.transform.SetParent(glossaryPopupRoot.transform, false);
            RectTransform cardRect = card.transform as RectTransform;
            cardRect.anchorMin = cardRect.anchorMax = new Vector2(0.5f, 0.5f);
            cardRect.pivot = new Vector2(0.5f, 0.5f);
            cardRect.sizeDelta = new Vector2(1000f, 520f);
            Image cardImage = card.GetComponent<Image>();
            cardImage.color = OuzoPanel;
            ApplyRoundedStyle(cardImage);
            Outline cardOutline = card.GetComponent<Outline>();
            cardOutline.effectColor = OuzoGold;
            cardOutline.effectDistance = new Vector2(3f, -3f);

            glossaryPopupSource = GlossText(card.transform, "Source", "", 22f, OuzoGoldBright,
                TextAlignmentOptions.TopLeft, FontStyles.Bold);
            GlossStretch(glossaryPopupSource.rectTransform, 36f, 0f, 36f, 26f);
            // In the 520-tall popup card, the source line starts 440 units up and the question
            // fills the space from 200 units up to near the top.
            glossaryPopupSource.rectTransform.offsetMin = new Vector2(36f, 440f);

            glossaryPopupQuestion = GlossText(card.transform, "Question", "", 34f, OuzoText,
                TextAlignmentOptions.TopLeft, FontStyles.Bold);
            GlossStretch(glossaryPopupQuestion.rectTransform, 36f, 0f, 36f, 70f);
            glossaryPopupQuestion.rectTransform.offsetMin = new Vector2(36f, 200f);

            GameObject answerBg = new GameObject("AnswerBox",
                typeof(RectTransform), typeof(Image));
            answerBg.transform.SetParent(card.transform, false);
            RectTransform answerRect = answerBg.transform as RectTransform;
            answerRect.anchorMin = new Vector2(0f, 0f);
            answerRect.anchorMax = new Vector2(1f, 0f);
            answerRect.pivot = new Vector2(0.5f, 0f);
            answerRect.offsetMin = new Vector2(36f, 110f);
            // The answer box spans 110 to 200 units above the bottom, above the Close button,
            // which spans 24 to 88 units.
            answerRect.offsetMax = new Vector2(-36f, 200f);
            Image answerImage = answerBg.GetComponent<Image>();
            answerImage.color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.16f);
            ApplyRoundedStyle(answerImage);

            glossaryPopupAnswer = GlossText(answerBg.transform, "Answer", "", 30f, OuzoGreen,
                TextAlignmentOptions.MidlineLeft, FontStyles.Bold);
            GlossStretch(glossaryPopupAnswer.rectTransform, 16f, 2f, 16f, 2f);

            Component closeButton = GlossButton(card.transform, "Close", "Close", 30f,
                OuzoCoralBright, OuzoVoidDeep, () => glossaryPopupRoot.SetActive(false), out _, out _);
            RectTransform closeRect = closeButton.transform as RectTransform;
            closeRect.anchorMin = closeRect.anchorMax = new Vector2(0.5f, 0f);
            closeRect.pivot = new Vector2(0.5f, 0f);
            closeRect.sizeDelta = new Vector2(280f, 64f);
            closeRect.anchoredPosition = new Vector2(0f, 24f);
        }

        glossaryPopupSource.text = problem.pathwayName + "  ·  " + problem.lessonName;
        glossaryPopupQuestion.text = problem.prompt;
        glossaryPopupAnswer.text = "Answer:  " + problem.answer;
        glossaryPopupRoot.SetActive(true);
        // As the last sibling, the popup draws above the chips, the scroll grid and the empty
        // label.
        glossaryPopupRoot.transform.SetAsLastSibling();
    }

    /// <summary>
    /// Leaves the glossary and enters normal lesson viewing. It aborts any running exam, clears the
    /// practice and exam modes, and opens the pathway's panels. The lesson itself opens only when
    /// its saved name still appears in PathwayLessonNames for that pathway, since IndexOf returns
    /// -1 otherwise and leaves just the lesson list open.
    /// </summary>
    private void GlossaryReviewLesson(GlossLesson lesson)
    {
        HideGlossary();
        if (examActive) ExamAbort();
        practiceMode = false;
        examMode = false;
        selectedPathwayIndex = lesson.pathway;
        OpenPathwaysPanel(true);
        OpenLessonPanel(lesson.pathway, true);
        int lessonIndex = System.Array.IndexOf(PathwayLessonNames[lesson.pathway], lesson.name);
        if (lessonIndex >= 0)
        {
            OpenLesson(lesson.pathway, lessonIndex, lesson.name);
        }
        SetBottomBarActiveIndex(0);
    }

    // ---- Exam mode ----------------------------------------------------------

    private int ExamMinutes()
    {
        // Any nonzero examTimeChoice picks the longer limit: 60 or 90 minutes for a whole chapter,
        // and 5 or 10 minutes for a single lesson.
        if (examWholeChapter)
        {
            return examTimeChoice == 0 ? 60 : 90;
        }
        else
        {
            return examTimeChoice == 0 ? 5 : 10;
        }
    }

    private bool ExamPathwayHasContent(int p)
    {
        // The && chain short-circuits, so each array is indexed only after its bounds and null
        // checks pass.
        return p >= 0 && p < PathwayContentLessonNames.Length &&
               PathwayContentLessonNames[p] != null &&
               p < PathwayContentStages.Length &&
               PathwayContentStages[p] != null;
    }

    /// <summary>
    /// Finds the lesson by name in PathwayContentLessonNames and returns its stages that can serve
    /// as exam questions, keeping their order. It returns an empty list for an unknown pathway or
    /// lesson, or a missing stage array.
    /// </summary>
    private List<LessonStageData> ExamLessonQuestions(int p, string lessonName)
    {
        List<LessonStageData> result = new List<LessonStageData>();
        if (!ExamPathwayHasContent(p)) return result;
        int idx = Array.IndexOf(PathwayContentLessonNames[p], lessonName);
        if (idx < 0 || idx >= PathwayContentStages[p].Length || PathwayContentStages[p][idx] == null) return result;
        foreach (LessonStageData d in PathwayContentStages[p][idx])
        {
            // The prefix match is ordinal and case-sensitive, so an eyebrow such as "Check 1" is
            // not treated as a question.
            if (d.Eyebrow != null && (d.Eyebrow.StartsWith("PRACTICE", StringComparison.Ordinal) ||
                                       d.Eyebrow.StartsWith("CHECK", StringComparison.Ordinal)))
            {
                // A stage counts only if it has at least two choices and a CorrectIndex that
                // points inside them. For example, 4 choices with CorrectIndex 4 is rejected.
                if (d.Choices != null && d.Choices.Length >= 2 && d.CorrectIndex >= 0 && d.CorrectIndex < d.Choices.Length)
                {
                    result.Add(d);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Lists, in lesson order, the names of the pathway's lessons that have at least one usable
    /// question, skipping any index for which DemoLessonLocked returns true.
    /// </summary>
    private List<string> ExamLessonsWithQuestions(int p)
    {
        List<string> result = new List<string>();
        if (p < 0 || p >= PathwayLessonNames.Length) return result;
        string[] names = PathwayLessonNames[p];
        for (int i = 0; i < names.Length; i++)
        {
            if (DemoLessonLocked(i)) continue;
            if (ExamLessonQuestions(p, names[i]).Count > 0) result.Add(names[i]);
        }
        return result;
    }

    /// <summary>
    /// This is a Fisher–Yates shuffle done in place. The integer Random.Range excludes its upper
    /// bound, so j falls in [0, i]. Lists with zero or one items are left unchanged.
    /// </summary>
    private static void ExamShuffle<T>(List<T> list)
    {
        for (int i = list.Count - 1; i > 0; i--)
        {
            int j = UnityEngine.Random.Range(0, i + 1);
            T tmp = list[i]; list[i] = list[j]; list[j] = tmp;
        }
    }

    private void ExamOpen(int index)
    {
        // Switching to a different pathway during an exam cancels that exam. Reopening the same
        // pathway keeps the exam running and only rebuilds the list.
        if (examActive && examPathway != index) ExamAbort();
        examPathway = index;
        if (!examActive) ExamShowIdle();
        ExamRebuildList();
    }

    /// <summary>
    /// Resets every exam-state flag, including placement mode, and stops any pending advance
    /// coroutine. The handle is set to null so a later abort does not stop a routine that has
    /// already ended.
    /// </summary>
    private void ExamAbort()
    {
        placementActive = false;
        examActive = false;
        examBusy = false;
        if (examAdvanceRoutine != null)
        {
            StopCoroutine(examAdvanceRoutine);
            examAdvanceRoutine = null;
        }
        if (examResultsRoot != null) examResultsRoot.SetActive(false);
    }

    /// <summary>
    /// Fills the lesson panel's red box with the exam intro text. With no pathway set (examPathway
    /// of -1), the eyebrow reads just "EXAM  ·  ".
    /// </summary>
    private void ExamShowIdle()
    {
        RefreshLessonRedBoxPlaceholder();
        lessonRedEyebrowLabel.text = "EXAM  ·  " + (examPathway >= 0 ? PathwayNames[examPathway].ToUpperInvariant() : "");
        lessonRedTitleLabel.text = "Ready to test yourself?";
        lessonRedBodyLabel.gameObject.SetActive(true);
        lessonRedBodyLabel.fontSize = 32f;
        lessonRedBodyLabel.alignment = TextAlignmentOptions.TopLeft;
        lessonRedBodyLabel.text = "Pick Whole Chapter or Single Lesson on the left, choose a time limit, then press Start Exam.\n\n" +
            "•  Whole Chapter: " + 5 + " questions from every lesson.\n" +
            "•  Single Lesson: every question from one lesson.\n" +
            "•  No answers are shown until the end.\n" +
            "•  You get " + 5 + " hints per attempt.\n" +
            "•  Every question you get right earns " + 2 + " XP.\n" +
            "•  Missed questions are saved to your Glossary.";
        // When no lesson has been chosen for single-lesson mode, this defaults to the first lesson
        // that has questions, so Single Lesson starts with a valid pick.
        if (string.IsNullOrEmpty(examSingleLesson) && examPathway >= 0)
        {
            List<string> withQ = ExamLessonsWithQuestions(examPathway);
            if (withQ.Count > 0) examSingleLesson = withQ[0];
        }
    }

    /// <summary>
    /// Adds one fixed-height row to the lesson panel's content area, and LayoutElement passes that
    /// height to the parent's layout. A Button is added only when onClick is given, so rows with a
    /// null action act as plain labels. The tint applies only when a row sprite exists; otherwise
    /// the row gets a flat panel colour.
    /// </summary>
    private void ExamRow(string text, Color tint, UnityAction onClick, float itemHeight)
    {
        GameObject chip = new GameObject("ExamRow",
            typeof(RectTransform), typeof(Image), typeof(LayoutElement));
        chip.transform.SetParent(lessonYellowContentRect.transform, false);
        Image img = chip.GetComponent<Image>();
        img.sprite = pathwayNameSprite;
        img.type = Image.Type.Simple;
        img.color = pathwayNameSprite != null ? tint : OuzoPanelLight;
        LayoutElement layout = chip.GetComponent<LayoutElement>();
        layout.preferredHeight = itemHeight;
        layout.minHeight = itemHeight;
        if (onClick != null)
        {
            Button btn = chip.AddComponent<Button>();
            btn.targetGraphic = img;
            btn.onClick.AddListener(onClick);
        }
        GameObject labelObj = new GameObject("Label",
            typeof(RectTransform), typeof(TextMeshProUGUI));
        labelObj.transform.SetParent(chip.transform, false);
        RectTransform lr = labelObj.GetComponent<RectTransform>();
        lr.anchorMin = Vector2.zero;
        lr.anchorMax = Vector2.one;
        lr.offsetMin = new Vector2(12f, 2f);
        lr.offsetMax = new Vector2(-12f, -2f);
        TextMeshProUGUI tm = labelObj.GetComponent<TextMeshProUGUI>();
        tm.text = text;
        tm.fontSize = 18f;
        // The text stays at 18 units on one line, and anything too long is cut off with an
        // ellipsis.
        tm.enableAutoSizing = false;
        tm.textWrappingMode = TextWrappingModes.NoWrap;
        tm.overflowMode = TextOverflowModes.Ellipsis;
        tm.alignment = TextAlignmentOptions.Center;
        tm.color = Color.white;
        // With the label excluded from raycasts, clicks are resolved on the row's image.
        tm.raycastTarget = false;
    }
}
