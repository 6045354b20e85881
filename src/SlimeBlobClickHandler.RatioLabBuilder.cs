/*
 * Builds and lays out the ratio exercise widgets inside the lesson's interactive area, as part of
 * a partial MonoBehaviour. BuildRatioLab creates every pooled gem, number cell, table cell, card,
 * label, graph, road track and slider once, all inactive, under one RatioLab root. ResetRatioLab
 * hides them again and clears the step, pick and count state. The RatioShow helpers then activate
 * and place only what a stage needs, through RatioPlace's top-centre coordinates. Taps and slider
 * moves route to the OnRatio handlers, keyed by group flag and pool index, while
 * FitInteractiveWidgetHeight and SetInteractiveRootHeight resize the scaled root and its wrapper
 * to fit the content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// True only for kinds with the ordinal, case-sensitive prefix "RL_"; a null kind returns false
    /// instead of throwing.
    /// </summary>
    static bool IsRatioLabKind(string kind) => kind != null && kind.StartsWith("RL_", StringComparison.Ordinal);

    /// <summary>
    /// Matching is exact and case-sensitive, so any other name, including null or a capitalised
    /// variant, falls back to OuzoGemBlue.
    /// </summary>
    static Color RatioGemColor(string name)
    {
        switch (name)
        {
            case "sapphire": return new Color(0.3f, 0.55f, 0.95f);
            case "gold": return new Color(0.96f, 0.78f, 0.25f);
            case "ruby": return new Color(0.88f, 0.2f, 0.3f);
            case "emerald": return new Color(0.25f, 0.75f, 0.45f);
            default: return OuzoGemBlue;
        }
    }

    /// <summary>
    /// Widens the root so that, after scaling, it fills the wrapper, then rebuilds layout to read
    /// the preferred height and sizes the wrapper to the scaled result. With tight false the root
    /// never shrinks below its current height; with tight true it becomes exactly the preferred
    /// height. Example: wrapper width 900 at scale 0.75 gives a root 1200 wide, and a preferred
    /// height of 400 makes the wrapper 400*0.75+8 = 308 tall.
    /// </summary>
    void FitInteractiveWidgetHeight(bool tight = false)
    {
        if (lessonRedInteractiveRootRect == null || lessonRedInteractiveWrapper == null) { return; }
        // Forcing the canvas update first makes wrap.rect report the current layout rather than
        // the last one.
        Canvas.ForceUpdateCanvases();
        RectTransform wrap = lessonRedInteractiveWrapper.GetComponent<RectTransform>();
        float width = wrap.rect.width;
        // A wrapper narrower than 200 is taken as not laid out yet, so the width falls back to the
        // content root less 40, and then to a fixed 1100.
        if (width < 200f) { width = lessonRedContentRoot.rect.width - 40f; }
        if (width < 200f) { width = 1100f; }
        Vector2 root = lessonRedInteractiveRootRect.sizeDelta;
        // The root is drawn scaled by lessonRedInteractiveScale, so dividing converts the
        // wrapper's width into the root's own units.
        root.x = width / lessonRedInteractiveScale;
        lessonRedInteractiveRootRect.sizeDelta = root;
        // The rebuild has to follow the width change, because the preferred height of wrapped
        // content depends on the width it was laid out at.
        LayoutRebuilder.ForceRebuildLayoutImmediate(lessonRedInteractiveRootRect);
        float pref = LayoutUtility.GetPreferredHeight(lessonRedInteractiveRootRect);
        root.y = tight ? pref : Mathf.Max(root.y, pref);
        lessonRedInteractiveRootRect.sizeDelta = root;
        wrap.sizeDelta = new Vector2(wrap.sizeDelta.x, root.y * lessonRedInteractiveScale + 8f);
    }

    /// <summary>
    /// Applies the same scaled-plus-8 wrapper rule as FitInteractiveWidgetHeight, but with a
    /// caller-given height and no layout rebuild. The root is required; the wrapper is optional and
    /// is skipped when null.
    /// </summary>
    void SetInteractiveRootHeight(float height)
    {
        if (lessonRedInteractiveRootRect == null) { return; }
        Vector2 root = lessonRedInteractiveRootRect.sizeDelta;
        root.y = height;
        lessonRedInteractiveRootRect.sizeDelta = root;
        if (lessonRedInteractiveWrapper != null)
        {
            RectTransform wrap = lessonRedInteractiveWrapper.GetComponent<RectTransform>();
            wrap.sizeDelta = new Vector2(wrap.sizeDelta.x, height * lessonRedInteractiveScale + 8f);
        }
    }

    /// <summary>
    /// Anchors and pivot both sit at top-centre, so x is the offset of the rect's centre from the
    /// parent's centre and y is its distance down from the parent's top, which is why it is
    /// negated. Example: x -125 and y 24 put the rect's top-centre 125 left of centre and 24 below
    /// the top.
    /// </summary>
    static void RatioPlace(RectTransform rect, float x, float y, float width, float height)
    {
        rect.anchorMin = new Vector2(0.5f, 1f);
        rect.anchorMax = new Vector2(0.5f, 1f);
        rect.pivot = new Vector2(0.5f, 1f);
        rect.sizeDelta = new Vector2(width, height);
        rect.anchoredPosition = new Vector2(x, -y);
    }

    /// <summary>
    /// Labels start inactive; RatioShowLabel later activates them and sets text, colour and
    /// position. Overflow mode lets long text spill past the rect instead of being cut.
    /// </summary>
    TextMeshProUGUI MakeRatioLabel(Transform parent, string name, float fontSize, Color color, bool bold)
    {
        TextMeshProUGUI label = CreateLessonRedBoxLabel(name, fontSize, color, 30f, parent, false, 10f);
        label.alignment = TextAlignmentOptions.Center;
        label.fontStyle = bold ? FontStyles.Bold : FontStyles.Normal;
        label.overflowMode = TextOverflowModes.Overflow;
        label.gameObject.SetActive(false);
        return label;
    }

    /// <summary>
    /// Builds a rounded, outlined panel whose optional label fills the cell's height. A Button
    /// targeting the panel is added only when onClick is non-null, so the table cells, which pass
    /// null, cannot be tapped. The cell is returned inactive.
    /// </summary>
    RatioCell MakeRatioCell(Transform parent, string name, float width, float height, float fontSize, Action onClick, bool withLabel = true)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(Image), typeof(Outline));
        go.transform.SetParent(parent, false);
        RatioCell cell = new RatioCell();
        cell.Rect = go.GetComponent<RectTransform>();
        cell.Rect.sizeDelta = new Vector2(width, height);
        cell.Image = go.GetComponent<Image>();
        cell.Image.color = OuzoPanelLight;
        ApplyRoundedStyle(cell.Image);
        cell.Outline = go.GetComponent<Outline>();
        cell.Outline.effectColor = OuzoBorderBright;
        cell.Outline.effectDistance = new Vector2(1.5f, -1.5f);
        if (withLabel)
        {
            cell.Label = CreateLessonRedBoxLabel("Label", fontSize, OuzoText, height, go.transform, true, 2f);
            cell.Label.alignment = TextAlignmentOptions.Center;
            cell.Label.fontStyle = FontStyles.Bold;
        }
        if (onClick != null)
        {
            cell.Button = go.AddComponent<Button>();
            cell.Button.targetGraphic = cell.Image;
            cell.Button.onClick.AddListener(() => onClick());
        }
        go.SetActive(false);
        return cell;
    }

    /// <summary>
    /// Each gem is a 30x30 near-invisible hit area holding a gem image inset 2 on every side.
    /// Because the image ignores raycasts, taps land on the parent's Button, which reports the
    /// group flag and pool index to OnRatioGemTapped.
    /// </summary>
    RatioCell MakeRatioGem(Transform parent, string name, bool isGroupA, int index)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(Image), typeof(Button));
        go.transform.SetParent(parent, false);
        RatioCell cell = new RatioCell();
        cell.Rect = go.GetComponent<RectTransform>();
        cell.Rect.sizeDelta = new Vector2(30f, 30f);
        cell.Image = go.GetComponent<Image>();
        cell.Image.color = new Color(1f, 1f, 1f, 0.001f); // tappable hit area
        GameObject gemGo = new GameObject("Gem", typeof(RectTransform), typeof(Image));
        gemGo.transform.SetParent(go.transform, false);
        RectTransform gemRect = gemGo.GetComponent<RectTransform>();
        gemRect.anchorMin = Vector2.zero;
        gemRect.anchorMax = Vector2.one;
        gemRect.offsetMin = new Vector2(2f, 2f);
        gemRect.offsetMax = new Vector2(-2f, -2f);
        cell.Gem = gemGo.GetComponent<Image>();
        cell.Gem.sprite = GetGemSprite();
        cell.Gem.type = Image.Type.Simple;
        cell.Gem.preserveAspect = true;
        cell.Gem.raycastTarget = false;
        cell.Button = go.GetComponent<Button>();
        cell.Button.targetGraphic = cell.Image;
        // With no transition, pressing does not tint the hit area, so the gem image is left as
        // styled.
        cell.Button.transition = Selectable.Transition.None;
        int capturedIndex = index;
        cell.Button.onClick.AddListener(() => OnRatioGemTapped(isGroupA, capturedIndex));
        go.AddComponent<RatioGemHover>().Target = gemRect;
        go.SetActive(false);
        return cell;
    }

    /// <summary>
    /// A 220x120 cell built without the default centred label, then given three stacked labels at
    /// fixed top offsets: title at 8 (30 tall), detail at 40 (46 tall) and result at 88 (28 tall),
    /// ending 4 above the bottom. Every tap reports the card's pool index to OnRatioCardTapped.
    /// </summary>
    RatioCell MakeRatioCard(Transform parent, string name, int index)
    {
        int capturedIndex = index;
        RatioCell cell = MakeRatioCell(parent, name, 220f, 120f, 16f, () => OnRatioCardTapped(capturedIndex), false);
        cell.Label = MakeRatioCardLabel(cell.Rect, "Title", 20f, OuzoText, true, 8f, 30f);
        cell.Detail = MakeRatioCardLabel(cell.Rect, "Detail", 16f, OuzoTextDim, false, 40f, 46f);
        cell.Result = MakeRatioCardLabel(cell.Rect, "Result", 20f, OuzoGoldBright, true, 88f, 28f);
        return cell;
    }

    /// <summary>
    /// Stretches the label across the card's width less 12, which is 6 on each side, and pins its
    /// top at the given offset below the card's top edge.
    /// </summary>
    TextMeshProUGUI MakeRatioCardLabel(RectTransform card, string name, float fontSize, Color color, bool bold, float top, float height)
    {
        TextMeshProUGUI label = CreateLessonRedBoxLabel(name, fontSize, color, height, card, false, 10f);
        label.alignment = TextAlignmentOptions.Center;
        label.fontStyle = bold ? FontStyles.Bold : FontStyles.Normal;
        label.overflowMode = TextOverflowModes.Overflow;
        RectTransform rect = label.rectTransform;
        rect.anchorMin = new Vector2(0f, 1f);
        rect.anchorMax = new Vector2(1f, 1f);
        rect.pivot = new Vector2(0.5f, 1f);
        rect.sizeDelta = new Vector2(-12f, height);
        rect.anchoredPosition = new Vector2(0f, -top);
        return label;
    }

    /// <summary>
    /// Assembles a Slider from scratch: a 10-tall background bar, a fill area inset 11 on each
    /// side, and a 22-wide circular handle inside a slide area with the same 11 insets, so fill and
    /// handle travel over the same span. wholeNumbers limits values to integers, and every change
    /// calls OnRatioSliderChanged whatever the new value. Returned inactive.
    /// </summary>
    Slider MakeRatioSlider(Transform parent, string name)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(Slider));
        go.transform.SetParent(parent, false);
        GameObject bgGo = new GameObject("Background", typeof(RectTransform), typeof(Image));
        bgGo.transform.SetParent(go.transform, false);
        RectTransform bgRect = bgGo.GetComponent<RectTransform>();
        bgRect.anchorMin = new Vector2(0f, 0.5f);
        bgRect.anchorMax = new Vector2(1f, 0.5f);
        bgRect.pivot = new Vector2(0.5f, 0.5f);
        bgRect.sizeDelta = new Vector2(0f, 10f);
        bgRect.anchoredPosition = Vector2.zero;
        Image bg = bgGo.GetComponent<Image>();
        ApplyRoundedStyle(bg);
        bg.color = new Color(1f, 1f, 1f, 0.15f);
        GameObject fillAreaGo = new GameObject("Fill Area", typeof(RectTransform));
        fillAreaGo.transform.SetParent(go.transform, false);
        RectTransform fillAreaRect = fillAreaGo.GetComponent<RectTransform>();
        fillAreaRect.anchorMin = new Vector2(0f, 0.5f);
        fillAreaRect.anchorMax = new Vector2(1f, 0.5f);
        fillAreaRect.offsetMin = new Vector2(11f, -5f);
        fillAreaRect.offsetMax = new Vector2(-11f, 5f);
        GameObject fillGo = new GameObject("Fill", typeof(RectTransform), typeof(Image));
        fillGo.transform.SetParent(fillAreaGo.transform, false);
        RectTransform fillRect = fillGo.GetComponent<RectTransform>();
        fillRect.anchorMin = Vector2.zero;
        fillRect.anchorMax = Vector2.one;
        fillRect.offsetMin = Vector2.zero;
        fillRect.offsetMax = Vector2.zero;
        Image fillImage = fillGo.GetComponent<Image>();
        ApplyRoundedStyle(fillImage);
        fillImage.color = OuzoCoralBright;
        GameObject handleAreaGo = new GameObject("Handle Slide Area", typeof(RectTransform));
        handleAreaGo.transform.SetParent(go.transform, false);
        RectTransform handleAreaRect = handleAreaGo.GetComponent<RectTransform>();
        handleAreaRect.anchorMin = Vector2.zero;
        handleAreaRect.anchorMax = Vector2.one;
        handleAreaRect.offsetMin = new Vector2(11f, 0f);
        handleAreaRect.offsetMax = new Vector2(-11f, 0f);
        GameObject handleGo = new GameObject("Handle", typeof(RectTransform), typeof(Image));
        handleGo.transform.SetParent(handleAreaGo.transform, false);
        RectTransform handleRect = handleGo.GetComponent<RectTransform>();
        handleRect.anchorMin = new Vector2(0f, 0f);
        handleRect.anchorMax = new Vector2(0f, 1f);
        handleRect.sizeDelta = new Vector2(22f, 0f);
        Image handleImage = handleGo.GetComponent<Image>();
        handleImage.sprite = GetCircleSprite();
        handleImage.color = OuzoGoldBright;
        Slider slider = go.GetComponent<Slider>();
        slider.fillRect = fillRect;
        slider.handleRect = handleRect;
        slider.targetGraphic = handleImage;
        slider.direction = Slider.Direction.LeftToRight;
        slider.wholeNumbers = true;
        slider.onValueChanged.AddListener(value => OnRatioSliderChanged());
        go.SetActive(false);
        return slider;
    }

    /// <summary>
    /// Creates every pooled widget once: 12 gems and 5 number cells per group, 12 table cells, 3
    /// cards, the label set, the action button, a graph with 6 dots, a road track with fill and
    /// runner, and 2 sliders. These pool sizes cap what any stage can show. ResetRatioLab and the
    /// RatioShow helpers dereference these fields, so this must run before them.
    /// </summary>
    void BuildRatioLab()
    {
        lessonRedInteractiveRootRect = lessonRedInteractiveRoot.GetComponent<RectTransform>();
        // The root's height is recorded before any ratio content is added under it.
        lessonRedInteractiveRootDefaultHeight = lessonRedInteractiveRootRect.sizeDelta.y;
        lessonRedRatioRoot = new GameObject("RatioLab", typeof(RectTransform));
        lessonRedRatioRoot.transform.SetParent(lessonRedInteractiveRoot.transform, false);
        lessonRedRatioRootRect = lessonRedRatioRoot.GetComponent<RectTransform>();
        Transform t = lessonRedRatioRoot.transform;

        for (int i = 0; i < 12; i++)
        {
            ratioGemsA.Add(MakeRatioGem(t, "GemA" + i, true, i));
            ratioGemsB.Add(MakeRatioGem(t, "GemB" + i, false, i));
        }

        for (int i = 0; i < 5; i++)
        {
            int capturedIndex = i;
            // Each number cell reports its group flag and its own index; capturedIndex is declared
            // inside the loop so each lambda keeps its own value rather than the final i.
            ratioNumsA.Add(MakeRatioCell(t, "NumA" + i, 56f, 44f, 22f, () => OnRatioNumTapped(true, capturedIndex), true));
            ratioNumsB.Add(MakeRatioCell(t, "NumB" + i, 56f, 44f, 22f, () => OnRatioNumTapped(false, capturedIndex), true));
        }

        for (int i = 0; i < 12; i++)
        {
            ratioTableCells.Add(MakeRatioCell(t, "TableCell" + i, 140f, 34f, 17f, null, true));
        }

        for (int i = 0; i < 3; i++)
        {
            ratioCards.Add(MakeRatioCard(t, "Card" + i, i));
        }

        // Index 0 holds group A's labels and index 1 holds group B's, matching the left and right
        // columns in RatioShowGroups.
        for (int i = 0; i < 2; i++)
        {
            ratioGroupLabels[i] = MakeRatioLabel(t, "GroupLabel" + i, 16f, OuzoTextDim, false);
            ratioCountLabels[i] = MakeRatioLabel(t, "GroupCount" + i, 24f, OuzoText, true);
        }
        ratioColonLabel = MakeRatioLabel(t, "Colon", 38f, OuzoText, true);
        ratioTopLabel = MakeRatioLabel(t, "Top", 30f, OuzoText, true);
        ratioResultLabel = MakeRatioLabel(t, "Result", 20f, OuzoGoldBright, true);
        ratioFeedbackLabel = MakeRatioLabel(t, "Feedback", 19f, OuzoGreen, true);
        ratioLogLabel = MakeRatioLabel(t, "Log", 18f, OuzoTextDim, false);
        ratioRoadLeftLabel = MakeRatioLabel(t, "RoadLeft", 15f, OuzoTextDim, false);
        ratioRoadRightLabel = MakeRatioLabel(t, "RoadRight", 15f, OuzoTextDim, false);
        ratioSliderLabelA = MakeRatioLabel(t, "SliderLabelA", 17f, OuzoText, true);
        ratioSliderLabelB = MakeRatioLabel(t, "SliderLabelB", 17f, OuzoText, true);

        // The styling below overrides MakeRatioCell's defaults, so it must stay after the call:
        // coral fill, dark text and no outline.
        ratioActionButton = MakeRatioCell(t, "Action", 320f, 44f, 17f, OnRatioActionClicked, true);
        ratioActionButton.Image.color = OuzoCoralBright;
        ratioActionButton.Outline.enabled = false;
        ratioActionButton.Label.color = OuzoVoidDeep;

        GameObject graphGo = new GameObject("Graph", typeof(RectTransform), typeof(Image), typeof(Outline));
        graphGo.transform.SetParent(t, false);
        ratioGraphRect = graphGo.GetComponent<RectTransform>();
        ratioGraphImage = graphGo.GetComponent<Image>();
        ApplyRoundedStyle(ratioGraphImage);
        ratioGraphImage.color = OuzoVoidDeep;
        ratioGraphOutline = graphGo.GetComponent<Outline>();
        ratioGraphOutline.effectColor = OuzoBorderBright;
        ratioGraphOutline.effectDistance = new Vector2(1.5f, -1.5f);
        // Both axes are 2-unit lines inset 10 from the graph's left and bottom edges, meeting at
        // the lower-left corner.
        GameObject axisYGo = new GameObject("AxisY", typeof(RectTransform), typeof(Image));
        axisYGo.transform.SetParent(graphGo.transform, false);
        RectTransform axisYRect = axisYGo.GetComponent<RectTransform>();
        axisYRect.anchorMin = new Vector2(0f, 0f);
        axisYRect.anchorMax = new Vector2(0f, 1f);
        axisYRect.offsetMin = new Vector2(10f, 10f);
        axisYRect.offsetMax = new Vector2(12f, -10f);
        ratioGraphAxisY = axisYGo.GetComponent<Image>();
        ratioGraphAxisY.raycastTarget = false;
        GameObject axisXGo = new GameObject("AxisX", typeof(RectTransform), typeof(Image));
        axisXGo.transform.SetParent(graphGo.transform, false);
        RectTransform axisXRect = axisXGo.GetComponent<RectTransform>();
        axisXRect.anchorMin = new Vector2(0f, 0f);
        axisXRect.anchorMax = new Vector2(1f, 0f);
        axisXRect.offsetMin = new Vector2(10f, 10f);
        axisXRect.offsetMax = new Vector2(-10f, 12f);
        ratioGraphAxisX = axisXGo.GetComponent<Image>();
        ratioGraphAxisX.raycastTarget = false;
        // Six dot images are pooled here, all hidden and ignoring raycasts, so they never block
        // taps on the graph.
        for (int i = 0; i < 6; i++)
        {
            GameObject dotGo = new GameObject("Dot" + i, typeof(RectTransform), typeof(Image));
            dotGo.transform.SetParent(graphGo.transform, false);
            dotGo.GetComponent<RectTransform>().sizeDelta = new Vector2(14f, 14f);
            Image dot = dotGo.GetComponent<Image>();
            dot.sprite = GetCircleSprite();
            dot.raycastTarget = false;
            dotGo.SetActive(false);
            ratioGraphDots.Add(dot);
        }
        graphGo.SetActive(false);

        GameObject roadGo = new GameObject("RoadTrack", typeof(RectTransform), typeof(Image), typeof(Outline));
        roadGo.transform.SetParent(t, false);
        ratioRoadTrackRect = roadGo.GetComponent<RectTransform>();
        ratioRoadTrackImage = roadGo.GetComponent<Image>();
        ApplyRoundedStyle(ratioRoadTrackImage);
        ratioRoadTrackImage.color = OuzoVoidDeep;
        ratioRoadTrackOutline = roadGo.GetComponent<Outline>();
        ratioRoadTrackOutline.effectColor = OuzoBorderBright;
        ratioRoadTrackOutline.effectDistance = new Vector2(1.5f, -1.5f);
        GameObject roadFillGo = new GameObject("Fill", typeof(RectTransform), typeof(Image));
        roadFillGo.transform.SetParent(roadGo.transform, false);
        ratioRoadFillRect = roadFillGo.GetComponent<RectTransform>();
        // The fill's anchors both lie on the left edge at full height and its offsets are zero, so
        // it starts zero wide until its width is set.
        ratioRoadFillRect.anchorMin = new Vector2(0f, 0f);
        ratioRoadFillRect.anchorMax = new Vector2(0f, 1f);
        ratioRoadFillRect.offsetMin = Vector2.zero;
        ratioRoadFillRect.offsetMax = Vector2.zero;
        ratioRoadFillImage = roadFillGo.GetComponent<Image>();
        ApplyRoundedStyle(ratioRoadFillImage);
        ratioRoadFillImage.color = OuzoCoral;
        ratioRoadFillImage.raycastTarget = false;
        GameObject runnerGo = new GameObject("Runner", typeof(RectTransform), typeof(Image));
        runnerGo.transform.SetParent(roadGo.transform, false);
        ratioRoadRunnerRect = runnerGo.GetComponent<RectTransform>();
        // The runner is a 24x24 circle pivoted at its centre, so its anchored position marks the
        // runner's middle on the track.
        ratioRoadRunnerRect.pivot = new Vector2(0.5f, 0.5f);
        ratioRoadRunnerRect.sizeDelta = new Vector2(24f, 24f);
        ratioRoadRunnerImage = runnerGo.GetComponent<Image>();
        ratioRoadRunnerImage.sprite = GetCircleSprite();
        ratioRoadRunnerImage.color = OuzoGoldBright;
        ratioRoadRunnerImage.raycastTarget = false;
        roadGo.SetActive(false);

        ratioSliderA = MakeRatioSlider(t, "SliderA");
        ratioSliderB = MakeRatioSlider(t, "SliderB");

        // Every widget under the root is already inactive, so activating the root alone would
        // still show nothing.
        lessonRedRatioRoot.SetActive(false);
    }

    /// <summary>
    /// Clears progress state and hides every pooled widget plus the shared readout label, but
    /// leaves the RatioLab root itself as it was. Picks return to -1, outside the 0 to 4 range of
    /// number-cell indices, and gem and card Values return to 0. ratioFlashVersion is incremented
    /// rather than reset.
    /// </summary>
    void ResetRatioLab()
    {
        ratioFlashVersion++;
        ratioCountedA = 0;
        ratioCountedB = 0;
        ratioPickedA = -1;
        ratioPickedB = -1;
        ratioStep = 0;
        ratioRevealedCards = 0;
        ratioSliderTouched = false;
        foreach (RatioCell gem in ratioGemsA) { gem.Rect.gameObject.SetActive(false); gem.Value = 0; }
        foreach (RatioCell gem in ratioGemsB) { gem.Rect.gameObject.SetActive(false); gem.Value = 0; }
        foreach (RatioCell cell in ratioNumsA) { cell.Rect.gameObject.SetActive(false); }
        foreach (RatioCell cell in ratioNumsB) { cell.Rect.gameObject.SetActive(false); }
        foreach (RatioCell cell in ratioTableCells) { cell.Rect.gameObject.SetActive(false); }
        foreach (RatioCell cell in ratioCards) { cell.Rect.gameObject.SetActive(false); cell.Value = 0; }
        for (int i = 0; i < 2; i++) { ratioGroupLabels[i].gameObject.SetActive(false); ratioCountLabels[i].gameObject.SetActive(false); }
        ratioColonLabel.gameObject.SetActive(false);
        ratioTopLabel.gameObject.SetActive(false);
        ratioResultLabel.gameObject.SetActive(false);
        ratioFeedbackLabel.gameObject.SetActive(false);
        ratioLogLabel.gameObject.SetActive(false);
        ratioRoadLeftLabel.gameObject.SetActive(false);
        ratioRoadRightLabel.gameObject.SetActive(false);
        ratioSliderLabelA.gameObject.SetActive(false);
        ratioSliderLabelB.gameObject.SetActive(false);
        ratioActionButton.Rect.gameObject.SetActive(false);
        ratioGraphRect.gameObject.SetActive(false);
        foreach (Image dot in ratioGraphDots) { dot.gameObject.SetActive(false); }
        ratioRoadTrackRect.gameObject.SetActive(false);
        ratioSliderA.gameObject.SetActive(false);
        ratioSliderB.gameObject.SetActive(false);
        lessonRedInteractiveReadoutLabel.gameObject.SetActive(false);
    }

    /// <summary>
    /// A font size of zero or less, including the default -1, keeps the label's current size.
    /// </summary>
    void RatioShowLabel(TextMeshProUGUI label, string text, Color color, float x, float y, float width, float height, float fontSize = -1f)
    {
        label.gameObject.SetActive(true);
        label.text = text;
        label.color = color;
        if (fontSize > 0f) { label.fontSize = fontSize; }
        RatioPlace(label.rectTransform, x, y, width, height);
    }

    /// <summary>
    /// Lays gems out in rows of up to 6 on a 34-unit pitch (a 30-unit gem plus a 4-unit gap),
    /// centred on centerX; the row width counts between 1 and 6 columns. Example: count 8 gives
    /// width 6*34-4 = 200, so gem 0's centre lies at centerX-100+15 and gems 6 and 7 start again at
    /// the left column, 34 lower. Gems at or beyond count are hidden, and a count above the pool
    /// size shows only the pool. With empty set, gems are drawn as faint white placeholders.
    /// </summary>
    void RatioShowGems(List<RatioCell> gems, int count, Color color, bool empty, bool tappable, float centerX, float top)
    {
        float width = Mathf.Max(1, Mathf.Min(6, count)) * 34f - 4f;
        for (int i = 0; i < gems.Count; i++)
        {
            RatioCell gem = gems[i];
            bool active = i < count;
            gem.Rect.gameObject.SetActive(active);
            if (!active) { continue; }
            int col = i % 6;
            int row = i / 6;
            // Adding 15, half a gem, turns the slot's left edge into the centre x that RatioPlace
            // expects.
            RatioPlace(gem.Rect, centerX - width / 2f + col * 34f + 15f, top + row * 34f, 30f, 30f);
            gem.Gem.color = empty ? new Color(1f, 1f, 1f, 0.14f) : color;
            gem.Value = 0;
            gem.Button.interactable = tappable;
            gem.Image.raycastTarget = tappable;
        }
    }

    /// <summary>
    /// Shows the two groups side by side at x -125 and 125, each name label at top and its gems 24
    /// below. Returns the height used: 92, which covers the label band plus two gem rows (24 +
    /// 2*34) and so fits the 12-gem pool, plus 32 when the count labels are shown. Count labels
    /// start at "0", and the colon is centred between the groups at top+38.
    /// </summary>
    float RatioShowGroups(LessonStageData stage, float top, bool withCounts, bool withColon, bool empty, bool tappable, int countA, int countB)
    {
        RatioShowLabel(ratioGroupLabels[0], stage.RlLabelA, OuzoTextDim, -125f, top, 230f, 22f);
        RatioShowLabel(ratioGroupLabels[1], stage.RlLabelB, OuzoTextDim, 125f, top, 230f, 22f);
        RatioShowGems(ratioGemsA, countA, RatioGemColor(stage.RlColorA), empty, tappable, -125f, top + 24f);
        RatioShowGems(ratioGemsB, countB, RatioGemColor(stage.RlColorB), empty, tappable, 125f, top + 24f);
        float height = 92f;
        if (withCounts)
        {
            RatioShowLabel(ratioCountLabels[0], "0", OuzoText, -125f, top + height + 2f, 120f, 28f);
            RatioShowLabel(ratioCountLabels[1], "0", OuzoText, 125f, top + height + 2f, 120f, 28f);
            height += 32f;
        }
        if (withColon)
        {
            RatioShowLabel(ratioColonLabel, ":", OuzoText, 0f, top + 24f + 14f, 40f, 40f);
        }
        return height;
    }

    /// <summary>
    /// A selected cell gets a translucent gold fill and a bright gold outline, while an unselected
    /// one returns to the panel defaults. The label colour is reset either way, so the cell must
    /// have a label, as the number cells do.
    /// </summary>
    void StyleRatioNum(RatioCell cell, bool selected)
    {
        cell.Image.color = selected ? new Color(OuzoGold.r, OuzoGold.g, OuzoGold.b, 0.28f) : OuzoPanelLight;
        cell.Outline.effectColor = selected ? OuzoGoldBright : OuzoBorderBright;
        cell.Label.color = OuzoText;
    }
}
