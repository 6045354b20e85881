/*
 * Builds the Red Box lesson card's whole UI hierarchy under the pathways panel and stores each
 * part in fields and lists that the rest of the partial class reads. EnsureLessonRedBox returns
 * early once the root exists; otherwise it makes the card, then the banner, corner toggle, dots,
 * scroll view with its stacked Content, the TRY IT widget pools, rule box, choices, feedback row
 * and Continue button, and ends with a theme pass. Four small helpers do the repeated work: Pin
 * sets anchors and offsets, LessonRedGroup makes layout rows and columns, LessonRedTile makes
 * fixed-size outlined tiles, and LessonRedTapIcon makes tappable icons and adds them to a pool.
 * Inside a layout group, creation order is on-screen order, so the order of the build steps
 * matters.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // Creates the Red Box lesson card ONCE (under the panel, beside the Yellow Box list): a
    // banner (Back, lesson title, XP pill, Save), the expand toggle, the progress dots, a
    // vertical SCROLL VIEW whose Content stacks the stage parts (eyebrow, title, body, visual
    // icons, the TRY IT widgets, rule box, choice buttons, feedback row) and the Continue
    // button. Every pooled widget part is built here, hidden; ShowStage and the widget starters
    // only show, hide and fill them, so the pool sizes below are the most any stage shows.
    private void EnsureLessonRedBox()
    {
        // The pool lists are only appended to in this method, so this early return keeps each list
        // at the counts built below, however often the method is called.
        if (lessonRedBoxRoot != null)
        {
            return;
        }
        lessonRedBoxRoot = new GameObject("LessonRedBox", typeof(RectTransform), typeof(Image), typeof(Outline));
        // pathwaysPanelRoot must already exist, because its transform is read here. Passing false
        // to SetParent keeps the local rect values set next as they are, instead of adjusting them
        // to hold a world position.
        lessonRedBoxRoot.transform.SetParent(pathwaysPanelRoot.transform, false);
        lessonRedBoxRect = lessonRedBoxRoot.GetComponent<RectTransform>();
        // With centre anchors and a centre pivot, the anchored position is an offset from the
        // panel's centre and sizeDelta is the card's full size.
        lessonRedBoxRect.anchorMin = new Vector2(0.5f, 0.5f);
        lessonRedBoxRect.anchorMax = new Vector2(0.5f, 0.5f);
        lessonRedBoxRect.pivot = new Vector2(0.5f, 0.5f);
        lessonRedBoxRect.anchoredPosition = CompactRedBoxPosition();
        lessonRedBoxRect.sizeDelta = LessonRedBoxSize;
        lessonRedBoxImage = lessonRedBoxRoot.GetComponent<Image>();
        ApplyRoundedStyle(lessonRedBoxImage);
        lessonRedBoxOutline = lessonRedBoxRoot.GetComponent<Outline>();
        Transform box = lessonRedBoxRoot.transform;

        // Banner: Back arrow on the left, title and subtitle, XP pill and Save on the right.
        lessonRedBannerRoot = new GameObject("Banner", typeof(RectTransform), typeof(Image), typeof(Outline));
        lessonRedBannerRoot.transform.SetParent(box, false);
        // Worked example: the anchors span x 0..1 and pin y to 1, so the banner runs the full
        // width along the top edge. Left 12 and right -12 inset each side by 12. Bottom -96 and
        // top -12 give a height of 84 that starts 12 below the card's top edge.
        Pin(lessonRedBannerRoot.transform, 0f, 1f, 1f, 1f, 12f, -96f, -66f, -12f);
        lessonRedBannerImage = lessonRedBannerRoot.GetComponent<Image>();
        ApplyRoundedStyle(lessonRedBannerImage);
        lessonRedBannerOutline = lessonRedBannerRoot.GetComponent<Outline>();
        Transform banner = lessonRedBannerRoot.transform;
        lessonRedBackButton = GlossButton(banner, "BackButton", "←", 34f, OuzoPanelLight, OuzoText, OnBackClicked, out _, out lessonRedBackButtonLabel);
        // The Back button spans the banner's full height, minus 12 at the top and bottom, and runs
        // from x 10 to 70, so it is 60 wide.
        Pin(lessonRedBackButton.transform, 0f, 0f, 0f, 1f, 10f, 12f, 70f, -12f);
        lessonRedBackButtonOutline = lessonRedBackButton.gameObject.AddComponent<Outline>();
        lessonRedBannerTitleLabel = GlossText(banner, "BannerTitle", "", 28f, OuzoText, TextAlignmentOptions.Left, FontStyles.Bold);
        // The title fills the banner's upper half. It starts 80 from the left, clear of the Back
        // button, which ends at 70. It stops 130 short of the right edge, where the XP pill and
        // Save sit from -120 to -10.
        Pin(lessonRedBannerTitleLabel.transform, 0f, 0.5f, 1f, 1f, 80f, 0f, -130f, -6f);
        lessonRedBannerSubtitleLabel = GlossText(banner, "BannerSubtitle", "", 18f, OuzoTextDim, TextAlignmentOptions.Left);
        Pin(lessonRedBannerSubtitleLabel.transform, 0f, 0f, 1f, 0.5f, 80f, 6f, -130f, 0f);
        lessonRedXpPillRoot = new GameObject("XpPill", typeof(RectTransform), typeof(Image), typeof(Outline));
        lessonRedXpPillRoot.transform.SetParent(banner, false);
        // The XP pill takes the upper half of that right-hand column, which is 110 wide. The Save
        // button below takes the lower half of the same column.
        Pin(lessonRedXpPillRoot.transform, 1f, 0.5f, 1f, 1f, -120f, 2f, -10f, -8f);
        Image xpPillImage = lessonRedXpPillRoot.GetComponent<Image>();
        ApplyRoundedStyle(xpPillImage);
        // Set after ApplyRoundedStyle, so whatever colour that call gave the image is replaced by
        // this faint white tint.
        xpPillImage.color = new Color(1f, 1f, 1f, 0.06f);
        lessonRedXpPillOutline = lessonRedXpPillRoot.GetComponent<Outline>();
        lessonRedXpLabel = GlossText(lessonRedXpPillRoot.transform, "Label", "0 XP", 20f, OuzoGoldBright, TextAlignmentOptions.Center, FontStyles.Bold);
        GlossStretch(lessonRedXpLabel.rectTransform, 4f, 2f, 4f, 2f);
        bookmarkButton = GlossButton(banner, "BookmarkButton", "Save", 20f, new Color(1f, 1f, 1f, 0.06f), OuzoGoldBright, OnBookmarkClicked, out bookmarkButtonImage, out bookmarkButtonLabel);
        Pin(bookmarkButton.transform, 1f, 0f, 1f, 0.5f, -120f, 8f, -10f, -2f);

        // "+" / "-" toggle in the top-right corner, outside the banner so it shows on every page.
        lessonRedExpandButton = GlossButton(box, "ExpandButton", "+", 34f, OuzoVoidDeep, OuzoGoldBright, OnExpandToggleClicked, out lessonRedExpandButtonImage, out lessonRedExpandLabel);
        // This makes a 46 by 46 square 12 in from the top-right corner. It is created after the
        // banner, so as a later sibling it draws on top of the banner where the two overlap.
        Pin(lessonRedExpandButton.transform, 1f, 1f, 1f, 1f, -58f, -58f, -12f, -12f);
        lessonRedExpandButtonOutline = lessonRedExpandButton.gameObject.AddComponent<Outline>();

        // One dot per stage; UpdateProgressDots hides the dots past the lesson's stage count.
        lessonRedProgressDotsRoot = LessonRedGroup("ProgressDots", box, true, 14f);
        // The row sits between 102 and 116 below the card's top, so it is 14 tall, matching the
        // group height, and lies just under the banner, which ends at -96.
        Pin(lessonRedProgressDotsRoot.transform, 0f, 1f, 1f, 1f, 24f, -116f, -24f, -102f);
        // Twelve dots are built, so twelve is the most stages the dot row can show.
        for (int i = 0; i < 12; i++)
        {
            GameObject dot = new GameObject("Dot" + i, typeof(RectTransform), typeof(Image), typeof(LayoutElement));
            dot.transform.SetParent(lessonRedProgressDotsRoot.transform, false);
            dot.GetComponent<Image>().sprite = GetCircleSprite();
            // The chained assignment sets both preferred sizes to 12. The row's layout controls
            // child size, so these values decide each dot's size.
            dot.GetComponent<LayoutElement>().preferredWidth = dot.GetComponent<LayoutElement>().preferredHeight = 12f;
            lessonRedProgressDots.Add(dot.GetComponent<Image>());
        }

        // Scroll view between the dots and the Continue button, the same build as the Yellow Box.
        GameObject scroll = new GameObject("LessonRedScroll", typeof(RectTransform), typeof(ScrollRect));
        scroll.transform.SetParent(box, false);
        // The scroll view fills the card with 16 side insets. Its bottom edge is 92 up, just above
        // the Continue button, which tops out at 78. Its top edge is 124 down, just below the dots
        // at -116.
        Pin(scroll.transform, 0f, 0f, 1f, 1f, 16f, 92f, -16f, -124f);
        GameObject viewport = new GameObject("Viewport", typeof(RectTransform), typeof(Image), typeof(RectMask2D));
        viewport.transform.SetParent(scroll.transform, false);
        GlossStretch((RectTransform)viewport.transform, 0f, 0f, 0f, 0f);
        // A nearly invisible raycastable graphic, so drags over empty parts of the viewport still
        // land on it and reach the ScrollRect above it.
        viewport.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.001f);
        GameObject content = new GameObject("Content", typeof(RectTransform), typeof(VerticalLayoutGroup), typeof(ContentSizeFitter));
        content.transform.SetParent(viewport.transform, false);
        RectTransform contentRect = content.GetComponent<RectTransform>();
        // Top-stretch anchors with a top pivot keep Content glued to the viewport's top and full
        // width. As its height grows, it extends downward.
        contentRect.anchorMin = new Vector2(0f, 1f);
        contentRect.anchorMax = new Vector2(1f, 1f);
        contentRect.pivot = new Vector2(0.5f, 1f);
        lessonRedContentRoot = contentRect;
        VerticalLayoutGroup contentLayout = content.GetComponent<VerticalLayoutGroup>();
        contentLayout.padding = new RectOffset(8, 8, 4, 12);
        contentLayout.spacing = 12f;
        // Each child gets the full content width but keeps its own preferred height. Force-expand
        // height is off, so items are never stretched to fill spare space.
        contentLayout.childControlWidth = true;
        contentLayout.childControlHeight = true;
        contentLayout.childForceExpandWidth = true;
        contentLayout.childForceExpandHeight = false;
        // The fitted height is the sum of the children's preferred heights, plus 12 between each
        // pair, plus 4 top and 12 bottom padding. The ScrollRect uses this height to set how far
        // the view can scroll.
        content.GetComponent<ContentSizeFitter>().verticalFit = ContentSizeFitter.FitMode.PreferredSize;
        lessonRedScrollRect = scroll.GetComponent<ScrollRect>();
        lessonRedScrollRect.content = contentRect;
        lessonRedScrollRect.viewport = (RectTransform)viewport.transform;
        lessonRedScrollRect.horizontal = false;
        lessonRedScrollRect.vertical = true;
        // Clamped movement stops the content at its ends, with no elastic overscroll.
        lessonRedScrollRect.movementType = ScrollRect.MovementType.Clamped;
        lessonRedScrollRect.scrollSensitivity = 20f;

        // Content, top to bottom. A preferred height of -1 lets the text size itself.
        lessonRedEyebrowLabel = CreateLessonRedBoxLabel("LessonEyebrow", 20f, OuzoSageBright, 26f);
        lessonRedEyebrowLabel.fontStyle = FontStyles.Bold;
        lessonRedTitleLabel = CreateLessonRedBoxLabel("LessonTitle", 36f, OuzoText, -1f);
        lessonRedBodyLabel = CreateLessonRedBoxLabel("LessonBody", 34f, OuzoTextDim, -1f);
        lessonRedVisualIconsRoot = LessonRedGroup("VisualIcons", lessonRedContentRoot, true, 60f);
        for (int i = 0; i < 8; i++)
        {
            GameObject icon = CreateAppleIcon("VisualIcon" + i);
            icon.transform.SetParent(lessonRedVisualIconsRoot.transform, false);
            LayoutElement iconSize = icon.AddComponent<LayoutElement>();
            // Each icon is 44 square, inside a row that is 60 tall.
            iconSize.preferredWidth = iconSize.preferredHeight = 44f;
            lessonRedVisualIcons.Add(icon);
        }
        lessonRedVisualBigLabel = CreateLessonRedBoxLabel("VisualBig", 64f, OuzoCoralBright, 80f);
        lessonRedVisualBigLabel.alignment = TextAlignmentOptions.Center;
        lessonRedVisualBigLabel.fontStyle = FontStyles.Bold;

        // TRY IT: the wrapper holds the widget root, which is drawn scaled from its top edge and
        // stacks one part per widget kind by each part's own height.
        lessonRedInteractiveWrapper = new GameObject("InteractiveWrapper", typeof(RectTransform));
        lessonRedInteractiveWrapper.transform.SetParent(lessonRedContentRoot, false);
        lessonRedInteractiveRoot = new GameObject("InteractiveRoot", typeof(RectTransform), typeof(VerticalLayoutGroup));
        lessonRedInteractiveRoot.transform.SetParent(lessonRedInteractiveWrapper.transform, false);
        RectTransform rootRect = lessonRedInteractiveRoot.GetComponent<RectTransform>();
        // Anchored at the wrapper's top centre with a top pivot, so any scaling of the root
        // shrinks it toward its top edge. It starts RatioLabWidth wide and 200 tall.
        rootRect.anchorMin = new Vector2(0.5f, 1f);
        rootRect.anchorMax = new Vector2(0.5f, 1f);
        rootRect.pivot = new Vector2(0.5f, 1f);
        rootRect.sizeDelta = new Vector2(RatioLabWidth, 200f);
        VerticalLayoutGroup rootLayout = lessonRedInteractiveRoot.GetComponent<VerticalLayoutGroup>();
        rootLayout.spacing = 10f;
        rootLayout.childAlignment = TextAnchor.UpperCenter;
        rootLayout.childControlWidth = true;
        // Child heights are not driven here, so each part's own rect height counts. That is why
        // parts under this root set sizeDelta directly, as LessonRedGroup and LessonRedTile also
        // do.
        rootLayout.childControlHeight = false;
        rootLayout.childForceExpandWidth = true;
        rootLayout.childForceExpandHeight = false;
        Transform widgets = lessonRedInteractiveRoot.transform;

        lessonRedInteractiveReadoutLabel = CreateLessonRedBoxLabel("LessonReadout", 20f, OuzoTextDim, 56f, widgets);
        // The height must be written to the rect because this root does not control child heights.
        // Width 0 is fine because the root drives widths.
        lessonRedInteractiveReadoutLabel.rectTransform.sizeDelta = new Vector2(0f, 56f);
        lessonRedInteractiveReadoutLabel.alignment = TextAlignmentOptions.Center;

        // Object counter / estimation field: objects are placed by anchor inside the field.
        GameObject field = new GameObject("Field", typeof(RectTransform), typeof(Image), typeof(Outline));
        field.transform.SetParent(widgets, false);
        ((RectTransform)field.transform).sizeDelta = new Vector2(0f, 260f);
        lessonRedInteractiveFieldImage = field.GetComponent<Image>();
        ApplyRoundedStyle(lessonRedInteractiveFieldImage);
        lessonRedInteractiveFieldOutline = field.GetComponent<Outline>();
        for (int i = 0; i < 30; i++)
        {
            // Each iteration copies i into its own idx. A for-loop variable is a single variable
            // shared by every closure, so a lambda capturing i directly would see its final value
            // (30 here) on every tap.
            int idx = i;
            lessonRedInteractiveObjectButtons.Add(LessonRedTapIcon(field.transform, "Object" + i, lessonRedInteractiveObjects, () => OnInteractiveObjectTapped(idx)));
        }

        // Place value: one pillar per digit, the digit on top and its place revealed below.
        lessonRedPlaceValueRoot = LessonRedGroup("PlaceValue", widgets, true, 110f);
        for (int i = 0; i < 6; i++)
        {
            int idx = i;
            // In each 90 by 100 pillar, the digit is stretched over y 46..96, the top 50. The
            // place label set two lines below covers y 4..44, the bottom 40, so the two never
            // overlap.
            Button pillar = LessonRedTile(lessonRedPlaceValueRoot.transform, "Pillar" + i, 90f, 100f, 34f, () => OnPlaceValueColumnTapped(idx), out Image pillarImage, out TextMeshProUGUI digit);
            GlossStretch(digit.rectTransform, 4f, 46f, 4f, 4f);
            TextMeshProUGUI place = GlossText(pillar.transform, "Place", "?", 16f, OuzoTextDim, TextAlignmentOptions.Center);
            GlossStretch(place.rectTransform, 4f, 4f, 4f, 56f);
            lessonRedPlaceValueButtons.Add(pillar);
            lessonRedPlaceValueImages.Add(pillarImage);
            // The Outline read here is the one LessonRedTile added, so GetComponent finds it.
            lessonRedPlaceValueOutlines.Add(pillar.GetComponent<Outline>());
            lessonRedPlaceValueDigitLabels.Add(digit);
            lessonRedPlaceValueRevealLabels.Add(place);
        }

        // Number orderer / integer sorter: a pool of cards, the ordered slots, and two portals.
        lessonRedOrdererRoot = LessonRedGroup("Orderer", widgets, false, 170f);
        GameObject ordererPool = LessonRedGroup("Pool", lessonRedOrdererRoot.transform, true, 56f);
        GameObject ordererSlots = LessonRedGroup("Slots", lessonRedOrdererRoot.transform, true, 40f);
        for (int i = 0; i < 6; i++)
        {
            int idx = i;
            Button card = LessonRedTile(ordererPool.transform, "Card" + i, 70f, 56f, 24f, () => OnOrdererCardTapped(idx), out Image cardImage, out TextMeshProUGUI cardLabel);
            lessonRedOrdererPoolButtons.Add(card);
            lessonRedOrdererPoolImages.Add(cardImage);
            lessonRedOrdererPoolOutlines.Add(card.GetComponent<Outline>());
            lessonRedOrdererPoolLabels.Add(cardLabel);
            // Slots are plain text, not buttons, and start as a dash. Each is 70 wide like a card,
            // so with equal counts and the same 8 spacing, slot i lines up under card i.
            TextMeshProUGUI slot = GlossText(ordererSlots.transform, "Slot" + i, "—", 24f, OuzoTextDim, TextAlignmentOptions.Center, FontStyles.Bold);
            slot.gameObject.AddComponent<LayoutElement>().preferredWidth = 70f;
            lessonRedOrdererSlotLabels.Add(slot);
        }
        lessonRedSorterPortalsRoot = LessonRedGroup("Portals", lessonRedOrdererRoot.transform, true, 56f);
        // The returned buttons are discarded. The portals are reached later only through their
        // images, and the true or false argument tells the tap handler which side was chosen.
        LessonRedTile(lessonRedSorterPortalsRoot.transform, "PositivePortal", 200f, 56f, 22f, () => OnIntegerSorterPortalTapped(true), out lessonRedSorterPositiveImage, out TextMeshProUGUI positiveLabel);
        positiveLabel.text = "Positive +";
        LessonRedTile(lessonRedSorterPortalsRoot.transform, "NegativePortal", 200f, 56f, 22f, () => OnIntegerSorterPortalTapped(false), out lessonRedSorterNegativeImage, out TextMeshProUGUI negativeLabel);
        negativeLabel.text = "Negative −";

        // Skip-count / prime test / square builder pills (PrimeTest enlarges them).
        lessonRedSkipCountRoot = LessonRedGroup("SkipCount", widgets, true, 56f);
        for (int i = 0; i < 6; i++)
        {
            int idx = i;
            Button pill = LessonRedTile(lessonRedSkipCountRoot.transform, "Pill" + i, 46f, 46f, 17f, () => OnSkipCountTileTapped(idx), out Image pillImage, out TextMeshProUGUI pillLabel);
            // Overflow lets a label longer than the 46-wide pill draw past its edges instead of
            // being cut or wrapped.
            pillLabel.overflowMode = TextOverflowModes.Overflow;
            lessonRedSkipCountButtons.Add(pill);
            lessonRedSkipCountImages.Add(pillImage);
            lessonRedSkipCountOutlines.Add(pill.GetComponent<Outline>());
            lessonRedSkipCountLabels.Add(pillLabel);
        }

        // Rounding line: the two endpoints and a marker placed along the rail by anchor.
        lessonRedRoundingRoot = new GameObject("Rounding", typeof(RectTransform));
        lessonRedRoundingRoot.transform.SetParent(widgets, false);
        ((RectTransform)lessonRedRoundingRoot.transform).sizeDelta = new Vector2(0f, 110f);
        lessonRedRoundingLowerButton = GlossButton(lessonRedRoundingRoot.transform, "Lower", "", 28f, OuzoPanelLight, OuzoText, () => OnRoundingSideClicked(false), out _, out lessonRedRoundingLowerLabel);
        // The anchor is a single point at 15% across the bottom. The offsets make a 110 by 56 box
        // centred on it, 4 above the bottom. The Upper button mirrors this at 85%.
        Pin(lessonRedRoundingLowerButton.transform, 0.15f, 0f, 0.15f, 0f, -55f, 4f, 55f, 60f);
        lessonRedRoundingUpperButton = GlossButton(lessonRedRoundingRoot.transform, "Upper", "", 28f, OuzoPanelLight, OuzoText, () => OnRoundingSideClicked(true), out _, out lessonRedRoundingUpperLabel);
        Pin(lessonRedRoundingUpperButton.transform, 0.85f, 0f, 0.85f, 0f, -55f, 4f, 55f, 60f);
        lessonRedRoundingMarkerLabel = GlossText(lessonRedRoundingRoot.transform, "Marker", "", 26f, OuzoGoldBright, TextAlignmentOptions.Center, FontStyles.Bold);
        lessonRedRoundingMarkerRect = lessonRedRoundingMarkerLabel.rectTransform;
        // A top pivot makes the marker's anchored position refer to its top edge, so moving its
        // anchor along the rail places the 90 by 40 label from its top.
        lessonRedRoundingMarkerRect.pivot = new Vector2(0.5f, 1f);
        lessonRedRoundingMarkerRect.sizeDelta = new Vector2(90f, 40f);

        // Addition combiner / number compare / word problem: two icon groups, combine, result.
        lessonRedAdditionRoot = LessonRedGroup("Addition", widgets, false, 170f);
        GameObject additionGroups = LessonRedGroup("Groups", lessonRedAdditionRoot.transform, true, 90f);
        lessonRedAdditionColumnA = CreateAdditionGroupColumn("GroupA", additionGroups.transform, lessonRedAdditionGroupAIcons, out lessonRedAdditionReadoutA);
        lessonRedAdditionColumnB = CreateAdditionGroupColumn("GroupB", additionGroups.transform, lessonRedAdditionGroupBIcons, out lessonRedAdditionReadoutB);
        lessonRedAdditionButton = LessonRedTile(lessonRedAdditionRoot.transform, "Combine", 320f, 44f, 20f, OnAdditionCombineClicked, out lessonRedAdditionButtonImage, out lessonRedAdditionButtonLabel);
        lessonRedAdditionResultLabel = CreateLessonRedBoxLabel("Result", 26f, OuzoGreen, 30f, lessonRedAdditionRoot.transform);
        lessonRedAdditionResultLabel.alignment = TextAlignmentOptions.Center;

        // Subtraction remover / even-odd pairer / division: a grid of objects and the pair button.
        lessonRedSubtractionRoot = LessonRedGroup("Subtraction", widgets, false, 160f);
        GameObject subtractionObjects = new GameObject("Objects", typeof(RectTransform), typeof(GridLayoutGroup), typeof(LayoutElement));
        subtractionObjects.transform.SetParent(lessonRedSubtractionRoot.transform, false);
        GridLayoutGroup objectGrid = subtractionObjects.GetComponent<GridLayoutGroup>();
        objectGrid.cellSize = new Vector2(38f, 38f);
        objectGrid.spacing = new Vector2(8f, 8f);
        // Ten fixed columns of 38 with 8 spacing make 452 wide. The 20 objects fill two rows, 38 +
        // 8 + 38 = 84, which is the preferred height set below.
        objectGrid.constraint = GridLayoutGroup.Constraint.FixedColumnCount;
        objectGrid.constraintCount = 10;
        objectGrid.childAlignment = TextAnchor.MiddleCenter;
        subtractionObjects.GetComponent<LayoutElement>().preferredHeight = 84f;
        for (int i = 0; i < 20; i++)
        {
            int idx = i;
            lessonRedSubtractionObjectButtons.Add(LessonRedTapIcon(subtractionObjects.transform, "Object" + i, lessonRedSubtractionObjects, () => OnSubtractionObjectTapped(idx)));
        }
        lessonRedEvenOddButton = LessonRedTile(lessonRedSubtractionRoot.transform, "PairUp", 320f, 44f, 20f, OnEvenOddPairClicked, out lessonRedEvenOddButtonImage, out lessonRedEvenOddButtonLabel);
        lessonRedEvenOddButtonLabel.text = "Pair Them Up →";

        // Step reveal: the running log of steps and the Next Step button.
        lessonRedStepRevealRoot = LessonRedGroup("StepReveal", widgets, false, 220f);
        lessonRedStepRevealCurrentLabel = CreateLessonRedBoxLabel("Current", 26f, OuzoGoldBright, 34f, lessonRedStepRevealRoot.transform);
        lessonRedStepRevealLogLabel = CreateLessonRedBoxLabel("Log", 24f, OuzoText, -1f, lessonRedStepRevealRoot.transform);
        // Rich text lets markup tags in the step log render as styling instead of showing as
        // literal text.
        lessonRedStepRevealLogLabel.richText = true;
        lessonRedStepRevealButton = LessonRedTile(lessonRedStepRevealRoot.transform, "NextStep", 320f, 44f, 20f, OnStepRevealClicked, out lessonRedStepRevealButtonImage, out lessonRedStepRevealButtonLabel);

        // Equal groups / division boxes, each with its own icon grid.
        lessonRedGroupBoxesRoot = LessonRedGroup("GroupBoxes", widgets, true, 120f);
        for (int i = 0; i < 6; i++)
        {
            int idx = i;
            // The tile's image and label are discarded. The box is reached through its GameObject,
            // Button, the Outline LessonRedTile added, and the icon list built next.
            Button groupBox = LessonRedTile(lessonRedGroupBoxesRoot.transform, "Box" + i, 84f, 110f, 16f, () => OnEqualGroupsBoxTapped(idx), out _, out _);
            GameObject iconGrid = new GameObject("Icons", typeof(RectTransform), typeof(GridLayoutGroup));
            iconGrid.transform.SetParent(groupBox.transform, false);
            // With a 6 inset, each 84 by 110 box leaves a 72 by 98 area. At 22 per cell and
            // default zero spacing, three icons fit per row, so the six icons take two rows, 44
            // tall.
            GlossStretch((RectTransform)iconGrid.transform, 6f, 6f, 6f, 6f);
            iconGrid.GetComponent<GridLayoutGroup>().cellSize = new Vector2(22f, 22f);
            List<GameObject> icons = new List<GameObject>();
            for (int k = 0; k < 6; k++)
            {
                GameObject icon = CreateAppleIcon("Icon" + k);
                icon.transform.SetParent(iconGrid.transform, false);
                icons.Add(icon);
            }
            lessonRedGroupBoxes.Add(groupBox.gameObject);
            lessonRedGroupBoxButtons.Add(groupBox);
            lessonRedGroupBoxOutlines.Add(groupBox.GetComponent<Outline>());
            lessonRedGroupBoxIcons.Add(icons);
        }

        // Multiplication grid (with its column header row) / integer line / opposite mirror.
        lessonRedMultGridHeaderContainer = LessonRedGroup("MultGrid", widgets, false, 110f);
        lessonRedMultGridColHeaderRow = LessonRedGroup("ColHeaders", lessonRedMultGridHeaderContainer.transform, true, 24f);
        // Ten headers, one per grid column, since the grid below has a fixed count of 10 columns.
        for (int i = 0; i < 10; i++)
        {
            TextMeshProUGUI header = GlossText(lessonRedMultGridColHeaderRow.transform, "Col" + i, "", 16f, OuzoTextDim, TextAlignmentOptions.Center, FontStyles.Bold);
            header.gameObject.AddComponent<LayoutElement>().preferredWidth = 38f;
            lessonRedMultGridColHeaderLabels.Add(header);
        }
        lessonRedMultGridRoot = new GameObject("Grid", typeof(RectTransform), typeof(GridLayoutGroup), typeof(LayoutElement));
        lessonRedMultGridRoot.transform.SetParent(lessonRedMultGridHeaderContainer.transform, false);
        lessonRedMultGridRoot.GetComponent<LayoutElement>().preferredHeight = 80f;
        lessonRedMultGridLayout = lessonRedMultGridRoot.GetComponent<GridLayoutGroup>();
        lessonRedMultGridLayout.constraint = GridLayoutGroup.Constraint.FixedColumnCount;
        lessonRedMultGridLayout.constraintCount = 10;
        lessonRedMultGridLayout.childAlignment = TextAnchor.UpperCenter;
        // With 10 fixed columns, the 21 cells fill two full rows and put one cell on a third.
        for (int i = 0; i < 21; i++)
        {
            int idx = i;
            // Cells use GlossButton, not LessonRedTile, so they get no Outline or LayoutElement,
            // and the grid's cell size alone decides their size.
            Button cell = GlossButton(lessonRedMultGridRoot.transform, "Cell" + i, "", 16f, OuzoPanelLight, OuzoText, () => OnMultiplicationGridCellTapped(idx), out Image cellImage, out TextMeshProUGUI cellLabel);
            lessonRedMultGridCells.Add(cell.gameObject);
            lessonRedMultGridButtons.Add(cell);
            lessonRedMultGridImages.Add(cellImage);
            lessonRedMultGridLabels.Add(cellLabel);
        }

        // GCF / LCM finder: two labelled rows of number tiles.
        lessonRedTwoRowRoot = LessonRedGroup("TwoRows", widgets, false, 150f);
        lessonRedTwoRowLabelA = CreateLessonRedBoxLabel("LabelA", 18f, OuzoTextDim, 22f, lessonRedTwoRowRoot.transform);
        GameObject rowA = LessonRedGroup("RowA", lessonRedTwoRowRoot.transform, true, 44f);
        lessonRedTwoRowLabelB = CreateLessonRedBoxLabel("LabelB", 18f, OuzoTextDim, 22f, lessonRedTwoRowRoot.transform);
        GameObject rowB = LessonRedGroup("RowB", lessonRedTwoRowRoot.transform, true, 44f);
        for (int i = 0; i < 6; i++)
        {
            int idx = i;
            lessonRedTwoRowButtonsA.Add(LessonRedTile(rowA.transform, "A" + i, 60f, 44f, 20f, () => OnTwoRowTileTapped(true, idx), out Image imageA, out TextMeshProUGUI labelA));
            lessonRedTwoRowImagesA.Add(imageA);
            lessonRedTwoRowLabelsA.Add(labelA);
            lessonRedTwoRowButtonsB.Add(LessonRedTile(rowB.transform, "B" + i, 60f, 44f, 20f, () => OnTwoRowTileTapped(false, idx), out Image imageB, out TextMeshProUGUI labelB));
            lessonRedTwoRowImagesB.Add(imageB);
            lessonRedTwoRowLabelsB.Add(labelB);
        }

        // The two labs go under the same root; BuildRatioLab records the root's default height.
        BuildRatioLab();
        BuildAlgebraLab();
        // Deactivating the wrapper hides every widget under it in one step, whatever each part's
        // own active state is. Those states take effect again when the wrapper is shown.
        lessonRedInteractiveWrapper.SetActive(false);

        // Rule box (Teach stages).
        lessonRedRuleBoxRoot = LessonRedGroup("RuleBox", lessonRedContentRoot, false, -1f);
        // GetComponent finds a VerticalLayoutGroup because the group was made with horizontal set
        // to false.
        lessonRedRuleBoxRoot.GetComponent<VerticalLayoutGroup>().padding = new RectOffset(20, 20, 16, 16);
        lessonRedRuleBoxImage = lessonRedRuleBoxRoot.AddComponent<Image>();
        ApplyRoundedStyle(lessonRedRuleBoxImage);
        lessonRedRuleBoxOutline = lessonRedRuleBoxRoot.AddComponent<Outline>();
        lessonRedRuleMainLabel = CreateLessonRedBoxLabel("RuleMain", 34f, OuzoText, -1f, lessonRedRuleBoxRoot.transform);
        lessonRedRuleMainLabel.fontStyle = FontStyles.Bold;
        lessonRedRuleSubLabel = CreateLessonRedBoxLabel("RuleSub", 26f, OuzoTextDim, -1f, lessonRedRuleBoxRoot.transform);

        // Choice buttons (at most four choices per stage); the answer styles are added under the
        // same list when first needed.
        lessonRedChoiceListRoot = LessonRedGroup("ChoiceList", lessonRedContentRoot, false, -1f);
        for (int i = 0; i < 4; i++)
        {
            int idx = i;
            Button choice = GlossButton(lessonRedChoiceListRoot.transform, "Choice_" + i, "", 30f, OuzoPanelLight, OuzoText, () => OnChoiceClicked(idx), out Image choiceImage, out TextMeshProUGUI choiceLabel);
            // A minimum height of 100 keeps each choice button at least that tall, however short
            // its text.
            choice.gameObject.AddComponent<LayoutElement>().minHeight = 100f;
            lessonRedChoiceButtons.Add(choice);
            lessonRedChoiceImages.Add(choiceImage);
            lessonRedChoiceLabels.Add(choiceLabel);
        }

        // Feedback row: tinted panel, icon and message.
        lessonRedFeedbackRow = LessonRedGroup("FeedbackRow", lessonRedContentRoot, true, -1f);
        lessonRedFeedbackRowPanel = lessonRedFeedbackRow.AddComponent<Image>();
        GameObject feedbackIcon = new GameObject("Icon", typeof(RectTransform), typeof(Image), typeof(LayoutElement));
        feedbackIcon.transform.SetParent(lessonRedFeedbackRow.transform, false);
        feedbackIcon.GetComponent<LayoutElement>().preferredWidth = 36f;
        lessonRedFeedbackIcon = feedbackIcon.GetComponent<Image>();
        lessonRedFeedbackLabel = CreateLessonRedBoxLabel("LessonFeedback", 28f, OuzoText, -1f, lessonRedFeedbackRow.transform);
        // Row groups do not force-expand width, so this flexible width is what lets the message
        // take all the width left after the 36-wide icon.
        lessonRedFeedbackLabel.GetComponent<LayoutElement>().flexibleWidth = 1f;

        // Continue button along the bottom edge.
        lessonRedContinueButton = GlossButton(box, "ContinueButton", "Continue →", 30f, OuzoCoralBright, OuzoVoidDeep, OnContinueClicked, out lessonRedContinueImage, out lessonRedContinueLabel);
        lessonRedContinueButtonRoot = lessonRedContinueButton.gameObject;
        // Centred on the bottom edge, the button spans x -170..170 (340 wide) and y 18..78 (60
        // tall). That leaves 14 below the scroll view's bottom edge at 92.
        Pin(lessonRedContinueButtonRoot.transform, 0.5f, 0f, 0.5f, 0f, -170f, 18f, 170f, 78f);
        lessonRedContinueShadow = lessonRedContinueButtonRoot.AddComponent<Shadow>();
        // The shadow falls 4 straight below the button.
        lessonRedContinueShadow.effectDistance = new Vector2(0f, -4f);

        // Colours every themed part for the pathway that is open.
        ApplyPathwayTheme(lessonPanelPathwayIndex);
    }

    // Anchors a part between two anchor points, inset by the two offsets.
    private static void Pin(Transform t, float minX, float minY, float maxX, float maxY, float left, float bottom, float right, float top)
    {
        RectTransform r = (RectTransform)t;
        r.anchorMin = new Vector2(minX, minY);
        r.anchorMax = new Vector2(maxX, maxY);
        // offsetMin is the lower-left corner's offset from anchorMin, and offsetMax is the
        // upper-right corner's offset from anchorMax. So right and top are usually negative to
        // inset from the max edge; with anchors 0..1, left 16 and right -16 make the width 32 less
        // than the parent's.
        r.offsetMin = new Vector2(left, bottom);
        r.offsetMax = new Vector2(right, top);
    }

    // A row or column of the lesson card. The height is given both ways: as the layout height
    // (parents that size their children) and as the rect height (the widget root, which keeps its
    // parts' own heights); -1 leaves the height to the parts inside.
    private GameObject LessonRedGroup(string name, Transform parent, bool horizontal, float height)
    {
        // The group is horizontal or vertical depending on the flag. A LayoutElement is always
        // added so a parent layout can read the group's height.
        GameObject go = new GameObject(name, typeof(RectTransform), horizontal ? typeof(HorizontalLayoutGroup) : typeof(VerticalLayoutGroup), typeof(LayoutElement));
        go.transform.SetParent(parent, false);
        // Both group types share the HorizontalOrVerticalLayoutGroup base, so one set of settings
        // covers either one.
        HorizontalOrVerticalLayoutGroup layout = go.GetComponent<HorizontalOrVerticalLayoutGroup>();
        layout.spacing = 8f;
        layout.childAlignment = TextAnchor.MiddleCenter;
        layout.childControlWidth = true;
        layout.childControlHeight = true;
        // Rows do not stretch their children wide, so tiles keep their own widths and sit centred.
        // Columns stretch each child to the full width.
        layout.childForceExpandWidth = !horizontal;
        layout.childForceExpandHeight = false;
        // A LayoutElement value below zero counts as unset, so -1 leaves a parent layout to use
        // the height worked out from the group's contents.
        go.GetComponent<LayoutElement>().preferredHeight = height;
        ((RectTransform)go.transform).sizeDelta = new Vector2(0f, Mathf.Max(0f, height));
        return go;
    }

    // An outlined tile button of a fixed size for the widget rows.
    private Button LessonRedTile(Transform parent, string name, float width, float height, float fontSize, UnityAction onClick, out Image image, out TextMeshProUGUI label)
    {
        Button tile = GlossButton(parent, name, "", fontSize, OuzoPanelLight, OuzoText, onClick, out image, out label);
        tile.gameObject.AddComponent<Outline>().effectColor = OuzoBorderBright;
        LayoutElement size = tile.gameObject.AddComponent<LayoutElement>();
        size.preferredWidth = width;
        // Minimum sizes equal to the preferred sizes keep the tile at full size even when a layout
        // shrinks children down to their minimums.
        size.minWidth = width;
        size.preferredHeight = height;
        size.minHeight = height;
        ((RectTransform)tile.transform).sizeDelta = new Vector2(width, height);
        return tile;
    }

    // A tappable object icon: the apple icon with a clear hit area and a button on its root.
    private Button LessonRedTapIcon(Transform parent, string name, List<GameObject> pool, UnityAction onClick)
    {
        GameObject icon = CreateAppleIcon(name);
        icon.transform.SetParent(parent, false);
        // A 38 square, matching the 38 cells of the subtraction grid.
        icon.GetComponent<RectTransform>().sizeDelta = new Vector2(38f, 38f);
        // An Image with zero alpha is invisible but still receives raycasts, giving the Button a
        // hit area that covers the whole 38 square.
        icon.AddComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        Button button = icon.AddComponent<Button>();
        button.onClick.AddListener(onClick);
        // The icon goes into the caller's pool list and the Button is returned, so the caller
        // keeps the GameObject for showing and hiding and the Button for interaction.
        pool.Add(icon);
        return button;
    }
}
