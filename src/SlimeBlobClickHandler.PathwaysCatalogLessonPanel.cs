using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // EnsurePathwaysList - Lazy-builds the scrollable vertical list of pathway
    // rows that overlays the pathways panel. The scroll surface is a
    // 'ScrollRect' so the sixth row can scroll into view instead of
    // overflowing the panel.
    private void EnsurePathwaysList()
    {
        // The list is built only once. Later calls do nothing, so rows are never rebuilt if
        // PathwayNames or pathwayNameSprite change afterwards.
        if (pathwaysListRoot != null) return;

        pathwaysListRoot = new GameObject("PathwaysListScroll", typeof(RectTransform), typeof(ScrollRect));
        // pathwaysPanelRoot must already exist here. Passing false keeps the local anchors and
        // offsets set below relative to the panel, not the world.
        pathwaysListRoot.transform.SetParent(pathwaysPanelRoot.transform, false);
        RectTransform scrollRt = pathwaysListRoot.GetComponent<RectTransform>();
        scrollRt.anchorMin = new Vector2(0.5f, 0.5f);
        scrollRt.anchorMax = new Vector2(0.5f, 0.5f);
        scrollRt.pivot = new Vector2(0.5f, 0.5f);
        scrollRt.anchoredPosition = new Vector2(35f, -20f);
        scrollRt.sizeDelta = new Vector2(390f, 430f);

        GameObject viewport = new GameObject("Viewport", typeof(RectTransform), typeof(Image), typeof(RectMask2D));
        viewport.transform.SetParent(pathwaysListRoot.transform, false);
        RectTransform viewRt = viewport.GetComponent<RectTransform>();
        viewRt.anchorMin = Vector2.zero; viewRt.anchorMax = Vector2.one;
        viewRt.offsetMin = Vector2.zero; viewRt.offsetMax = Vector2.zero;
        // The viewport Image is close to invisible but still a drawn graphic, so the panel sprite
        // shows through.
        viewport.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.001f);

        GameObject content = new GameObject("Content", typeof(RectTransform), typeof(VerticalLayoutGroup), typeof(ContentSizeFitter));
        content.transform.SetParent(viewport.transform, false);
        RectTransform contRt = content.GetComponent<RectTransform>();
        // The content is anchored to the top edge with a top pivot, so it grows downward from the
        // top. The ContentSizeFitter then sets its height to fit the rows.
        contRt.anchorMin = new Vector2(0f, 1f); contRt.anchorMax = new Vector2(1f, 1f);
        contRt.pivot = new Vector2(0.5f, 1f); contRt.anchoredPosition = Vector2.zero;
        VerticalLayoutGroup vlg = content.GetComponent<VerticalLayoutGroup>();
        vlg.childAlignment = TextAnchor.UpperCenter;
        vlg.spacing = 10f;
        vlg.childControlWidth = true;
        vlg.childControlHeight = true;
        vlg.childForceExpandWidth = true;
        vlg.childForceExpandHeight = false;
        ContentSizeFitter csf = content.GetComponent<ContentSizeFitter>();
        csf.verticalFit = ContentSizeFitter.FitMode.PreferredSize;
        // Five rows fill the visible area; the rest scrolls.
        float contentRowHeight = (scrollRt.sizeDelta.y - vlg.spacing * 4f) / 5f;

        // Each row's height is (viewport height - 4 gaps) / 5. For example, (430 - 10 * 4) / 5 =
        // 78 units, so exactly five rows and their four gaps fill the 430-unit view.
        for (int i = 0; i < PathwayNames.Length; i++)
        {
            GameObject row = new GameObject("PathwayRow_" + i, typeof(RectTransform), typeof(Image), typeof(LayoutElement));
            row.transform.SetParent(content.transform, false);
            Image rowImg = row.GetComponent<Image>();
            rowImg.sprite = pathwayNameSprite;
            rowImg.type = Image.Type.Simple;
            // Missing art tints the row magenta so the gap is obvious on screen rather than
            // showing a blank white row.
            rowImg.color = pathwayNameSprite != null ? Color.white : new Color(1f, 0f, 1f);
            if (pathwayNameSprite == null)
            {
                Debug.LogWarning("[SlimeBlobClickHandler] pathwayNameSprite (PathwayName_0) is null -- row " + i.ToString() + " will render bright magenta.");
            }
            LayoutElement le = row.GetComponent<LayoutElement>();
            le.preferredHeight = contentRowHeight; le.minHeight = contentRowHeight;

            // Copy the loop index so each click handler keeps its own row. A C# for-loop variable
            // is shared across iterations, so capturing i directly would make every row report
            // PathwayNames.Length.
            int rowIndex = i;
            Button rowButton = row.AddComponent<Button>();
            rowButton.targetGraphic = rowImg;
            rowButton.onClick.AddListener(() => OnPathwayRowClicked(rowIndex));

            GameObject labelObject = new GameObject("Label", typeof(RectTransform), typeof(TextMeshProUGUI));
            labelObject.transform.SetParent(row.transform, false);
            RectTransform labelRt = labelObject.GetComponent<RectTransform>();
            labelRt.anchorMin = Vector2.zero; labelRt.anchorMax = Vector2.one;
            labelRt.offsetMin = new Vector2(12f, 2f); labelRt.offsetMax = new Vector2(-12f, -2f);
            TextMeshProUGUI labelTmp = labelObject.GetComponent<TextMeshProUGUI>();
            labelTmp.text = PathwayNames[i];
            labelTmp.fontSize = 20f;
            labelTmp.enableAutoSizing = false;
            labelTmp.textWrappingMode = TextWrappingModes.NoWrap;
            labelTmp.overflowMode = TextOverflowModes.Ellipsis;
            labelTmp.alignment = TextAlignmentOptions.Center;
            labelTmp.color = Color.white;
            // Turning off raycasts on the label lets clicks reach the row's Button underneath.
            labelTmp.raycastTarget = false;
        }

        ScrollRect scroll = pathwaysListRoot.GetComponent<ScrollRect>();
        scroll.content = contRt;
        scroll.viewport = viewRt;
        scroll.horizontal = false;
        scroll.vertical = true;
        // Clamped stops the list from scrolling past its first or last row.
        scroll.movementType = ScrollRect.MovementType.Clamped;
        scroll.scrollSensitivity = 20f;
    }

    // ShowPathwaysCatalog - Reveal the catalog panel at its centred position
    // with the pathways sprite, show the pathway rows and hide the lesson
    // screen.
    private void ShowPathwaysCatalog()
    {
        if (pathwaysPanelRoot == null) return;

        RectTransform panelRt = pathwaysPanelRoot.GetComponent<RectTransform>();
        panelRt.anchoredPosition = PathwaysPanelPosition;
        panelRt.sizeDelta = PathwaysPanelSize;

        Image panelImage = pathwaysPanelRoot.GetComponent<Image>();
        panelImage.sprite = pathwaysSprite;
        panelImage.color = Color.white;

        if (pathwaysListRoot != null) pathwaysListRoot.SetActive(true);

        RefreshPathwayRowLocks();

        if (lessonYellowListRoot != null) lessonYellowListRoot.SetActive(false);
        if (lessonRedBoxRoot != null) lessonRedBoxRoot.SetActive(false);
        // -1 marks that no lesson screen is currently showing.
        currentLessonPathwayIndex = -1;
    }

    // OnPathwayRowClicked - User clicked a pathway row in the catalog.
    // Ensure the chosen pathway is unlocked (sequential lock) before
    // swapping the panel to that pathway. When the catalog was not opened
    // from an icon, only the pathway panel is shown and the catalog
    // backdrop and splat button are hidden.
    private void OnPathwayRowClicked(int index)
    {
        // The lock check comes before any state change, so clicking a locked row only shows the
        // toast.
        if (!IsPathwayUnlocked(index))
        {
            ShowToast(PathwayLockedReason(index));
            return;
        }
        // Opening a different pathway ends any exam that is running. Reopening the exam's own
        // pathway leaves it running.
        if (examActive && index != examPathway) ExamAbort();
        selectedPathwayIndex = index;
        ApplyPathwayTheme(index);

        if (catalogOpenedFromIcon)
        {
            OpenLessonPanel(index, true);
            return;
        }

        OpenLessonPanel(index, false);
        isOpen = false;
        if (backdropRoot != null) backdropRoot.SetActive(false);
        if (splatButtonRoot != null) splatButtonRoot.SetActive(false);
        if (spriteRenderer != null) { spriteRenderer.enabled = true; if (normalSprite != null) spriteRenderer.sprite = normalSprite; }
        Debug.Log("[SlimeBlobClickHandler] Pathway panel " + PathwayNames[index] + " shown. Click the Lessons or Practice icon to load its lesson panels.");
    }

    // OpenLessonPanel - Swap the panel to the pathway's lesson sprite and,
    // when showLessons is set, show the yellow list and the red box.
    private void OpenLessonPanel(int index, bool showLessons = true)
    {
        // The selection is stored even if the method returns early below.
        selectedPathwayIndex = index;
        if (pathwaysPanelRoot == null) return;
        // The index is checked only against lessonSprites. The log line below also reads
        // PathwayNames[index], so both arrays need at least this length.
        if (index < 0 || index >= lessonSprites.Length) return;

        // Move the panel to the lesson position and size and drop the
        // per-pathway lesson sprite onto it.
        RectTransform panelRt = pathwaysPanelRoot.GetComponent<RectTransform>();
        panelRt.anchoredPosition = LessonPanelPosition;
        panelRt.sizeDelta = LessonPanelSize;
        Sprite lessonSprite = lessonSprites[index];
        Image panelImage = pathwaysPanelRoot.GetComponent<Image>();
        panelImage.sprite = lessonSprite;
        panelImage.color = lessonSprite != null ? Color.white : new Color(1f, 0f, 1f);
        if (lessonSprite == null)
        {
            Debug.LogWarning("[SlimeBlobClickHandler] lessonSprites[" + index.ToString() + "] (" + PathwayNames[index] + ") is null -- panel will render bright magenta.");
        }
        // The pathway row column is hidden while a lesson screen is up.
        if (pathwaysListRoot != null) pathwaysListRoot.SetActive(false);

        lessonPanelPathwayIndex = index;
        ApplyPathwayTheme(index);

        // Without showLessons, only the lesson sprite is shown, and both lesson widgets are
        // hidden.
        if (!showLessons) {
            if (lessonRedBoxRoot != null) lessonRedBoxRoot.SetActive(false);
            if (lessonYellowListRoot != null) lessonYellowListRoot.SetActive(false);
            return;
        }

        // Both widgets are created on demand before being activated, because their roots may still
        // be null.
        EnsureLessonRedBox();
        EnsureLessonYellowList();
        lessonRedBoxRoot.SetActive(true);
        lessonYellowListRoot.SetActive(true);

        // A collapsed red box is put back to its compact position each time a lesson screen opens.
        if (!lessonRedBoxExpanded) lessonRedBoxRect.anchoredPosition = CompactRedBoxPosition();

        // Exam mode takes over the screen. It skips the placeholder, the practice lock and the
        // yellow list.
        if (examMode) { ExamOpen(index); return; }

        RefreshLessonRedBoxPlaceholder();

        // If practice for the pathway is locked, the red box shows a
        // "locked" summary instead of the yellow list.
        if (practiceMode && PracticeLocked(index)) {
            lessonYellowListRoot.SetActive(false);
            lessonRedTitleLabel.text = "Practice is locked";
            lessonRedTitleLabel.color = OuzoGold;
            lessonRedBodyLabel.gameObject.SetActive(true);
            lessonRedBodyLabel.text = "Finish " + 6.ToString() + " lessons in " + PathwayNames[index] + " to unlock practice for this pathway.\n\nProgress: " + CompletedLessonCount(index).ToString() + " / " + 6.ToString() + " lessons done.\nPick the Lessons icon to keep going.";
            return;
        }

        // Fill the yellow list for this pathway.
        RefreshLessonYellowList(index);
    }
}
