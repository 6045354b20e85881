/*
 * Picks and runs alternative answer widgets for lesson questions, and opens the Pathways overlay
 * when the blob is clicked. ApplyAnswerStyle asks ChooseAnswerStyle for a style (0 default
 * buttons, 1 tiles, 2 type-in, 3 yes/no). It builds all three widgets once through
 * EnsureAnswerStyles and then shows exactly one of them. Each widget handler turns its input into
 * a display slot and sends it through OnChoiceClicked, so grading stays with the hidden choice
 * buttons. Once currentStageAnsweredCorrectly is set, the widgets lock. Clicking the blob toggles
 * the panel; opening lazily builds an overlay canvas, a backdrop, a splat close button and the
 * panel, then orders them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using UnityEngine.InputSystem;
using UnityEngine.InputSystem.UI;
using System.Text.RegularExpressions;

/// <summary>
/// Attached to SlimeBlob_0 on the Menu scene.
/// Clicking the blob opens an in-game "Pathways" panel listing the math
/// pathways in PathwayNames (Algebra, Geometry, Probability, etc.).
///
/// Behavior:
///   - Panel opens when blob is clicked.
///   - The blob sprite changes to SlimeSplat while the panel is open; clicking
///     the splat closes the panel and restores SlimeBlob.
/// </summary>
public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ── Answer formatting ─────────────────────────────────────────────────

    // Decide the widget for a question. Kind preferences win first; then the
    // candidates are weighted and picked at random, avoiding the previous style.
    private int ChooseAnswerStyle(LessonStageData stage, string[] choices)
    {
        // Falls back to style 0 when there are fewer than two choices or CorrectIndex is out of
        // range. This guard also keeps the choices[stage.CorrectIndex] read below in bounds.
        if (choices == null || choices.Length < 2
            || stage.CorrectIndex < 0 || stage.CorrectIndex >= choices.Length)
            return 0;

        // Word problems keep the standard choice buttons.
        if (stage.WidgetKind == "WordProblemOperation")
            return 0;

        // Root-finders keep the standard choice buttons as well.
        if (stage.WidgetKind == "RootFinder")
            return 0;

        // A null correct answer becomes "" so the regex and length checks don't throw. An empty
        // answer counts as symbolOnly, so it never gets the yes/no style.
        string correct = choices[stage.CorrectIndex] ?? "";
        // Tiles need at most three choices because EnsureAnswerStyles builds exactly three tiles.
        // Since the guard above requires two or more, tiled questions have two or three choices.
        bool threeChoice = choices.Length <= 3;
        // A correct answer of at most two characters with no letter or digit counts as symbolOnly.
        // It shuts out the yes/no style below.
        bool symbolOnly = correct.Length <= 2 && !Regex.IsMatch(correct, @"[A-Za-z0-9]");
        // One null choice, or one longer than 40 characters, rules out tiles for the whole
        // question.
        foreach (string c in choices)
            if (c == null || c.Length > 40) threeChoice = false;
        // Type-in (style 2) is offered only when the trimmed correct answer matches
        // NumericAnswerPattern.
        bool numeric = NumericAnswerPattern.IsMatch(correct.Trim());
        // Yes/no (style 3) needs a correct answer of at most 70 characters that is not symbolOnly.
        bool shortEnough = correct.Length <= 70 && !symbolOnly;

        // The list acts as a weighted bag where each entry is one ticket. Example: three short
        // choices with correct answer "12", if NumericAnswerPattern matches it, give
        // [0,0,1,1,2,2,3]. That is 2/7 each for styles 0, 1 and 2, and 1/7 for yes/no.
        var candidates = new List<int>();
        candidates.Add(0); candidates.Add(0); // default 4 buttons gets double weight
        if (threeChoice) { candidates.Add(1); candidates.Add(1); }
        if (numeric) { candidates.Add(2); candidates.Add(2); }
        if (shortEnough) candidates.Add(3);

        // The list is never empty because style 0 is always added, and the int overload of
        // Random.Range excludes its upper bound, so the index stays in range.
        int pick = candidates[Random.Range(0, candidates.Count)];
        // Rerolls at most three times while the pick repeats answerStyleLast and some other style
        // is available; after that a repeat is accepted. When only style 0 qualifies, Exists fails
        // and 0 repeats with no reroll.
        for (int i = 0; i < 3 && pick == answerStyleLast && candidates.Exists(p => p != answerStyleLast); i++)
            pick = candidates[Random.Range(0, candidates.Count)];
        return pick;
    }

    /// <summary>
    /// Chooses the style for the current stage and shows its widget; the default buttons are left
    /// alone when the style is 0.
    /// </summary>
    private void ApplyAnswerStyle(string[] choices)
    {
        // Resetting to 0 first means every early return below leaves the question on the default
        // buttons.
        answerStyle = 0;
        // The widgets are parented under this column, so without it there is nowhere to build
        // them.
        if (lessonRedChoiceListRoot == null)
            return;

        // Hides the previous question's widget before choosing. A style-0 question then returns
        // with the widget still hidden.
        if (answerStyleRoot != null)
            answerStyleRoot.SetActive(false);

        // Guards the stage index so the array read below cannot go out of range.
        if (currentLessonStages == null || currentStageIndex < 0 || currentStageIndex >= currentLessonStages.Length)
            return;

        LessonStageData stage = currentLessonStages[currentStageIndex];
        answerStyle = ChooseAnswerStyle(stage, choices);
        // The style is recorded even when it is 0, so the next question also tries to avoid
        // repeating the default.
        answerStyleLast = answerStyle;
        if (answerStyle == 0)
            return;

        // Builds the widgets only on the first styled question; later calls return at once.
        EnsureAnswerStyles();

        // Hide the legacy 4-button column; exactly one new widget shows.
        for (int i = 0; i < lessonRedChoiceButtons.Count; i++)
            lessonRedChoiceButtons[i].gameObject.SetActive(false);

        // The three sub-roots share one parent, and exactly one of them is active for styles 1 to
        // 3.
        answerStyleRoot.SetActive(true);
        answerTilesRoot.SetActive(answerStyle == 1);
        answerTypeRoot.SetActive(answerStyle == 2);
        answerYesNoRoot.SetActive(answerStyle == 3);

        if (answerStyle == 1)
        {
            // Tiles follow lessonRedChoiceDisplayOrder.
            for (int i = 0; i < answerTileImages.Count; i++)
            {
                // Tile i shows the choice at display slot i, since lessonRedChoiceDisplayOrder
                // maps a slot to an original index. Because of this, the slot passed to
                // OnChoiceClicked matches the hidden button in the same position. With two
                // choices, the third tile is hidden.
                bool active = i < choices.Length;
                answerTileButtons[i].gameObject.SetActive(active);
                // Interactability and colour are reset because the previous question may have
                // locked or tinted these tiles.
                answerTileButtons[i].interactable = true;
                answerTileImages[i].color = OuzoPanelLight;
                if (active)
                    answerTileLabels[i].text = FixGlyphs(choices[lessonRedChoiceDisplayOrder[i]]);
            }
        }
        else if (answerStyle == 2)
        {
            // Empty input box + check button; Enter submits.
            answerSuppressTyping = true;
            // answerSuppressTyping is raised around this clear so OnAnswerTyped ignores the
            // resulting change event. In an exam, an empty-text event would otherwise reset
            // examPickedSlot and disable the continue button.
            answerInput.text = "";
            answerSuppressTyping = false;
            answerInput.interactable = true;
            answerInputImage.color = OuzoPanelLight;
            // In an exam the Check button is hidden because OnAnswerTyped grades every edit as it
            // is typed.
            answerCheckButton.gameObject.SetActive(!examActive);
            answerCheckButton.interactable = true;
        }
        else
        {
            // Yes/no: show the right answer or a wrong one, ask "Is this it?".
            answerCandidateIsCorrect = Random.value < 0.5f;
            // Each half of the time the candidate is the correct choice; otherwise it is a wrong
            // one from AnswerRandomWrongOriginal. answerCandidateOriginal is an index into
            // choices, not a display slot.
            answerCandidateOriginal = answerCandidateIsCorrect
                ? stage.CorrectIndex
                : AnswerRandomWrongOriginal(stage.CorrectIndex, choices.Length);
            answerCandidateLabel.text = FixGlyphs(choices[answerCandidateOriginal]);
            answerYesButton.interactable = answerNoButton.interactable = true;
            answerYesImage.color = answerNoImage.color = OuzoPanelLight;
        }
    }

    // One sub-root per style, built lazily on the first styled question.
    private void EnsureAnswerStyles()
    {
        // The style root doubles as the built-once flag. The other widget fields are assigned only
        // here, so later code can treat a non-null root as proof that every widget exists.
        if (answerStyleRoot != null)
            return;

        // The outer vertical group stacks the three mode roots. ContentSizeFitter sets the height
        // to the preferred size, and layout groups skip inactive children, so the root fits
        // whichever mode is showing.
        answerStyleRoot = new GameObject("AnswerStyles", typeof(RectTransform), typeof(VerticalLayoutGroup), typeof(ContentSizeFitter), typeof(LayoutElement));
        answerStyleRoot.transform.SetParent(lessonRedChoiceListRoot.transform, false);
        VerticalLayoutGroup outerVlg = answerStyleRoot.GetComponent<VerticalLayoutGroup>();
        outerVlg.childControlWidth = true; outerVlg.childControlHeight = true;
        outerVlg.childForceExpandWidth = true; outerVlg.childForceExpandHeight = false;
        outerVlg.spacing = 16f;
        answerStyleRoot.GetComponent<ContentSizeFitter>().verticalFit = ContentSizeFitter.FitMode.PreferredSize;

        // Mode A: three tiles straight away.
        answerTilesRoot = new GameObject("Tiles", typeof(RectTransform), typeof(HorizontalLayoutGroup), typeof(LayoutElement));
        answerTilesRoot.transform.SetParent(answerStyleRoot.transform, false);
        HorizontalLayoutGroup tileHlg = answerTilesRoot.GetComponent<HorizontalLayoutGroup>();
        tileHlg.spacing = 18f; tileHlg.childControlWidth = true; tileHlg.childControlHeight = true;
        tileHlg.childForceExpandWidth = true; tileHlg.childForceExpandHeight = true;
        LayoutElement tileLe = answerTilesRoot.GetComponent<LayoutElement>();
        // The tile row is fixed at 210 units tall; the horizontal group splits its width evenly
        // across the active tiles.
        tileLe.minHeight = 210f; tileLe.preferredHeight = 210f;
        for (int i = 0; i < 3; i++)
        {
            // The slot is copied per iteration because a for-loop variable is shared by every
            // lambda. Without the copy, each listener would see i after the loop ends, which is 3.
            int slot = i;
            var tile = new GameObject("Tile_" + i, typeof(RectTransform), typeof(Image), typeof(Outline), typeof(Button), typeof(LayoutElement));
            tile.transform.SetParent(answerTilesRoot.transform, false);
            var tileImage = tile.GetComponent<Image>();
            tileImage.color = OuzoPanelLight;
            ApplyRoundedStyle(tileImage);
            var tileOutline = tile.GetComponent<Outline>();
            tileOutline.effectColor = OuzoBorderBright;
            tileOutline.effectDistance = new Vector2(1.5f, -1.5f);
            Button tileBtn = tile.GetComponent<Button>();
            tileBtn.targetGraphic = tileImage;
            tileBtn.onClick.AddListener(() => OnAnswerTileClicked(slot));

            // Label fills the tile, inset a little, and auto-sizes to fit.
            TextMeshProUGUI tileLabel = GlossText(tile.transform, "Label", "", 40f, OuzoText, TextAlignmentOptions.Center, FontStyles.Bold);
            // The label is inset 14 units left and right and 10 units top and bottom inside the
            // tile.
            GlossStretch(tileLabel.rectTransform, 14f, 10f, 14f, 10f);
            // Auto-sizing shrinks long choice text down to 20 points and grows short text up to 44
            // points.
            tileLabel.enableAutoSizing = true;
            tileLabel.fontSizeMin = 20f;
            tileLabel.fontSizeMax = 44f;
            tileLabel.overflowMode = TextOverflowModes.Overflow;
            // These three lists are parallel and indexed by tile slot 0 to 2; ApplyAnswerStyle,
            // OnAnswerTileClicked and LockAnswerStyles all rely on that.
            answerTileImages.Add(tileImage);
            answerTileButtons.Add(tileBtn);
            answerTileLabels.Add(tileLabel);
        }

        // Mode B: typing box + check button.
        answerTypeRoot = new GameObject("TypeIn", typeof(RectTransform), typeof(HorizontalLayoutGroup), typeof(LayoutElement));
        answerTypeRoot.transform.SetParent(answerStyleRoot.transform, false);
        HorizontalLayoutGroup typeHlg = answerTypeRoot.GetComponent<HorizontalLayoutGroup>();
        typeHlg.spacing = 16f; typeHlg.childControlWidth = true; typeHlg.childControlHeight = true;
        typeHlg.childForceExpandWidth = false; typeHlg.childForceExpandHeight = true;
        LayoutElement typeLe = answerTypeRoot.GetComponent<LayoutElement>();
        // The type-in row is fixed at 120 units tall.
        typeLe.minHeight = 120f; typeLe.preferredHeight = 120f;

        GameObject inputObj = new GameObject("Input", typeof(RectTransform), typeof(Image), typeof(Outline), typeof(TMP_InputField), typeof(LayoutElement));
        inputObj.transform.SetParent(answerTypeRoot.transform, false);
        answerInputImage = inputObj.GetComponent<Image>();
        answerInputImage.color = OuzoPanelLight;
        ApplyRoundedStyle(answerInputImage);
        var inputOutline = inputObj.GetComponent<Outline>();
        inputOutline.effectColor = OuzoBorderBright;
        inputOutline.effectDistance = new Vector2(1.5f, -1.5f);
        // flexibleWidth 1 lets the field take whatever width the fixed 220-unit Check button
        // leaves.
        inputObj.GetComponent<LayoutElement>().flexibleWidth = 1f;
        // RectMask2D clips typed text to the padded text area so long input doesn't spill past the
        // field.
        GameObject textArea = new GameObject("TextArea", typeof(RectTransform), typeof(RectMask2D));
        textArea.transform.SetParent(inputObj.transform, false);
        GlossStretch((RectTransform)textArea.transform, 24f, 10f, 24f, 10f);
        TextMeshProUGUI inputText = GlossText(textArea.transform, "Text", "", 52f, OuzoText, TextAlignmentOptions.Center, FontStyles.Bold);
        GlossStretch(inputText.rectTransform, 0f, 0f, 0f, 0f);
        inputText.overflowMode = TextOverflowModes.Overflow;
        inputText.textWrappingMode = TextWrappingModes.NoWrap;
        TextMeshProUGUI placeholder = GlossText(textArea.transform, "Placeholder", "Type your answer", 40f, OuzoTextDim, TextAlignmentOptions.Center, FontStyles.Italic);
        GlossStretch(placeholder.rectTransform, 0f, 0f, 0f, 0f);
        placeholder.overflowMode = TextOverflowModes.Overflow;
        placeholder.textWrappingMode = TextWrappingModes.NoWrap;
        answerInput = inputObj.GetComponent<TMP_InputField>();
        answerInput.targetGraphic = answerInputImage;
        // TMP_InputField draws nothing until its viewport, text component and placeholder are
        // wired to the children built above.
        answerInput.textViewport = (RectTransform)textArea.transform;
        answerInput.textComponent = inputText;
        answerInput.placeholder = placeholder;
        // Single-line mode makes Enter fire onSubmit instead of inserting a newline.
        answerInput.lineType = TMP_InputField.LineType.SingleLine;
        // Input is capped at 14 characters.
        answerInput.characterLimit = 14;
        // OnAnswerTyped resets the field colour and, during exams, grades each edit; onSubmit
        // makes Enter act like the Check button.
        answerInput.onValueChanged.AddListener(OnAnswerTyped);
        answerInput.onSubmit.AddListener(_ => OnAnswerCheckClicked());

        // Clicking runs OnAnswerCheckClicked; the two out values GlossButton offers are discarded.
        answerCheckButton = GlossButton(answerTypeRoot.transform, "Check", "Check", 38f, OuzoCoralBright, OuzoVoidDeep, OnAnswerCheckClicked, out _, out _);
        // A fixed 220-unit width keeps the button from being squeezed by the flexible input field.
        LayoutElement checkLe = answerCheckButton.gameObject.AddComponent<LayoutElement>();
        checkLe.minWidth = 220f; checkLe.preferredWidth = 220f;

        // Mode C: candidate + yes/no.
        answerYesNoRoot = new GameObject("YesNo", typeof(RectTransform), typeof(VerticalLayoutGroup), typeof(LayoutElement));
        answerYesNoRoot.transform.SetParent(answerStyleRoot.transform, false);
        VerticalLayoutGroup ynVlg = answerYesNoRoot.GetComponent<VerticalLayoutGroup>();
        ynVlg.spacing = 16f; ynVlg.childControlWidth = true; ynVlg.childControlHeight = true;
        ynVlg.childForceExpandWidth = true; ynVlg.childForceExpandHeight = false;

        GameObject candidatePanel = new GameObject("Candidate", typeof(RectTransform), typeof(Image), typeof(Outline), typeof(VerticalLayoutGroup), typeof(LayoutElement));
        candidatePanel.transform.SetParent(answerYesNoRoot.transform, false);
        Image candidateImage = candidatePanel.GetComponent<Image>();
        // The candidate panel uses the panel colour at 0.6 alpha, so it reads as a display area
        // rather than a button.
        candidateImage.color = new Color(OuzoPanelLight.r, OuzoPanelLight.g, OuzoPanelLight.b, 0.6f);
        ApplyRoundedStyle(candidateImage);
        var candidateOutline = candidatePanel.GetComponent<Outline>();
        candidateOutline.effectColor = OuzoBorderBright;
        candidateOutline.effectDistance = new Vector2(1.5f, -1.5f);
        VerticalLayoutGroup candidateVlg = candidatePanel.GetComponent<VerticalLayoutGroup>();
        candidateVlg.padding = new RectOffset(28, 28, 22, 22);
        candidateVlg.spacing = 8f;
        candidateVlg.childAlignment = TextAnchor.MiddleCenter;
        candidateVlg.childControlWidth = true; candidateVlg.childControlHeight = true;
        candidateVlg.childForceExpandWidth = true; candidateVlg.childForceExpandHeight = false;
        candidatePanel.GetComponent<LayoutElement>().minHeight = 150f;
        // The prompt is fixed text; only answerCandidateLabel below changes per question.
        TextMeshProUGUI ask = GlossText(candidatePanel.transform, "Ask", "Is this the correct answer?", 28f, OuzoTextDim, TextAlignmentOptions.Center, FontStyles.Normal);
        ask.overflowMode = TextOverflowModes.Overflow;
        ask.gameObject.AddComponent<LayoutElement>().minHeight = 44f;
        // ApplyAnswerStyle fills this label with the candidate choice for each yes/no question.
        answerCandidateLabel = GlossText(candidatePanel.transform, "Answer", "", 42f, OuzoText, TextAlignmentOptions.Center, FontStyles.Bold);
        answerCandidateLabel.overflowMode = TextOverflowModes.Overflow;
        answerCandidateLabel.gameObject.AddComponent<LayoutElement>().minHeight = 60f;

        GameObject ynRow = new GameObject("Buttons", typeof(RectTransform), typeof(HorizontalLayoutGroup), typeof(LayoutElement));
        ynRow.transform.SetParent(answerYesNoRoot.transform, false);
        HorizontalLayoutGroup ynRowHlg = ynRow.GetComponent<HorizontalLayoutGroup>();
        ynRowHlg.spacing = 18f; ynRowHlg.childControlWidth = true; ynRowHlg.childControlHeight = true;
        ynRowHlg.childForceExpandWidth = true; ynRowHlg.childForceExpandHeight = true;
        ynRow.GetComponent<LayoutElement>().minHeight = 110f;
        // The out images are stored so OnAnswerYesNo can tint the pressed button and
        // ApplyAnswerStyle can reset both colours.
        answerYesButton = GlossButton(ynRow.transform, "Yes", "Yes", 42f, OuzoPanelLight, OuzoText, () => OnAnswerYesNo(true), out answerYesImage, out _);
        answerNoButton = GlossButton(ynRow.transform, "No", "No", 42f, OuzoPanelLight, OuzoText, () => OnAnswerYesNo(false), out answerNoImage, out _);
        answerYesImage.gameObject.AddComponent<Outline>().effectColor = OuzoBorderBright;
        answerNoImage.gameObject.AddComponent<Outline>().effectColor = OuzoBorderBright;
    }

    // After a correct answer every answer widget locks; picks stay visible.
    private void LockAnswerStyles()
    {
        // Nothing was built if no styled question has appeared yet, and the fields below would all
        // be null.
        if (answerStyleRoot == null)
            return;
        // Only interactability is cleared, so tile, field and button colours from the last pick
        // stay on screen.
        foreach (Button b in answerTileButtons) b.interactable = false;
        answerYesButton.interactable = answerNoButton.interactable = false;
        answerInput.interactable = false;
        answerCheckButton.interactable = false;
    }

    // Mode A: a tile click is the same pick flow as a numbered choice button.
    private void OnAnswerTileClicked(int slot)
    {
        // OnChoiceClicked grades the slot as if the hidden button at that position had been
        // pressed.
        OnChoiceClicked(slot);
        // Each tile copies colour and interactability from the hidden button at the same index, so
        // feedback and disabled wrong picks match the default column.
        for (int i = 0; i < answerTileImages.Count; i++)
        {
            answerTileImages[i].color = lessonRedChoiceImages[i].color;
            answerTileButtons[i].interactable = lessonRedChoiceButtons[i].interactable;
        }
        // Locks all widgets only after a correct pick; a wrong tile leaves the others open.
        if (currentStageAnsweredCorrectly)
            LockAnswerStyles();
    }

    // Mode C: a truthful reply about the candidate counts as the right answer,
    // anything else as a wrong one. Either way it goes through OnChoiceClicked
    // so all grading and feedback stays shared.
    private void OnAnswerYesNo(bool saidYes)
    {
        // Guards against a click arriving after the lesson data is gone.
        if (currentLessonStages == null)
            return;
        LessonStageData stage = currentLessonStages[currentStageIndex];
        // A reply is truthful when the player says Yes to a correct candidate or No to a wrong
        // one. Example: the candidate is wrong and the player says No, so CorrectIndex is graded.
        bool answeredTruthfully = saidYes == answerCandidateIsCorrect;
        // An untruthful reply is graded as a random wrong choice, which need not be the candidate
        // that was shown.
        int original = answeredTruthfully ? stage.CorrectIndex : AnswerRandomWrongOriginal(stage.CorrectIndex, stage.Choices.Length);
        // OnChoiceClicked takes a display slot, so the original choice index is mapped back to its
        // slot first.
        int slot = AnswerSlotForOriginal(original);
        OnChoiceClicked(slot);
        // The pressed button takes the picked choice's feedback colour.
        Color picked = lessonRedChoiceImages[slot].color;
        answerYesImage.color = saidYes ? picked : OuzoPanelLight;
        answerNoImage.color = saidYes ? OuzoPanelLight : picked;
        if (currentStageAnsweredCorrectly)
            LockAnswerStyles();
    }

    // The dialog's Check button, or Enter in the field.
    private void OnAnswerCheckClicked()
    {
        // During an exam, edits are graded as they are typed, so Check and Enter do nothing. An
        // empty field is also ignored.
        if (examActive || currentLessonStages == null || string.IsNullOrEmpty(answerInput.text))
            return;
        SubmitTypedAnswer();
    }

    // Typing resets the field colour; during an exam every edit is graded at once.
    private void OnAnswerTyped(string text)
    {
        // Skips change events from ApplyAnswerStyle's own clearing of the field.
        if (answerSuppressTyping)
            return;
        // Any edit removes the feedback tint left by the last check.
        answerInputImage.color = OuzoPanelLight;
        if (!examActive)
            return;
        // Clearing the field in an exam withdraws the pick by resetting examPickedSlot and
        // disabling the continue button.
        if (string.IsNullOrEmpty(text))
        {
            examPickedSlot = -1;
            lessonRedContinueButton.interactable = false;
            return;
        }
        // Each keystroke regrades the answer, so the latest text is the exam pick.
        SubmitTypedAnswer();
    }

    // Grades the typed text as the right answer or a random wrong one.
    private void SubmitTypedAnswer()
    {
        // Only the correct choice's text is compared, by TypedAnswerMatches.
        LessonStageData stage = currentLessonStages[currentStageIndex];
        bool correct = TypedAnswerMatches(
            answerInput.text, stage.Choices[stage.CorrectIndex]);
        // A mismatch is graded as a random wrong choice, so feedback shows that choice's result
        // rather than anything about the typed text.
        int original = correct ? stage.CorrectIndex : AnswerRandomWrongOriginal(stage.CorrectIndex, stage.Choices.Length);
        int slot = AnswerSlotForOriginal(original);
        OnChoiceClicked(slot);
        // In an exam the field is neither tinted nor locked, so the player can keep editing their
        // pick.
        if (!examActive)
        {
            // Practice keeps the puzzle up: tint the field the picked choice's color and
            // lock once the right answer is in.
            answerInputImage.color = lessonRedChoiceImages[slot].color;
            if (currentStageAnsweredCorrectly)
                LockAnswerStyles();
        }
    }

    /// <summary>
    /// Unity calls this when the blob's collider is clicked; isOpen decides whether the click
    /// closes or opens the panel.
    /// </summary>
    private void OnMouseDown()
    {
        if (isOpen)
        {
            Debug.Log("[SlimeBlobClickHandler] SlimeSplat_0 was clicked -- closing panel.");
            // Clicking the splat while the panel is open: close and restore.
            ClosePathwaysPanel();
        }
        else
        {
            Debug.Log("[SlimeBlobClickHandler] SlimeBlob_0 was clicked -- opening panel.");
            // A blob click clears both mode flags, so the panel opens in its plain state and the
            // bottom bar shows no active icon.
            practiceMode = false;
            examMode = false;
            OpenPathwaysPanel();
        }
    }

    // ── Pathways panel ─────────────────────────────────────────────────────

    private void OpenPathwaysPanel(bool fromIcon = false)
    {
        // Hides the glossary before the panel opens over the scene.
        HideGlossary();
        catalogOpenedFromIcon = fromIcon;
        isOpen        = true;
        // Unscaled time keeps openedAtTime unaffected by Time.timeScale.
        openedAtTime  = Time.unscaledTime;

        // The splat sprite is set before the renderer is hidden; the splat button on the canvas is
        // what shows while the panel is open.
        if (spriteRenderer != null && splatSprite != null)
            spriteRenderer.sprite = splatSprite;

        if (spriteRenderer != null)
            spriteRenderer.enabled = false;

        // The EventSystem is ensured before any UI is built, so the canvas buttons can receive
        // clicks.
        EnsureEventSystem();
        Canvas canvas = EnsurePathwaysCanvas();
        CreateOrShowBackdrop(canvas);
        CreateOrShowSplatButton(canvas);
        CreateOrShowPanel(canvas);                 // loads Pathways catalog art
        EnsurePathwaysList();
        ShowPathwaysCatalog();

        // Keep splat button on top of blob and dim overlay, but behind panel.
        backdropRoot.transform.SetAsFirstSibling();
        // Later siblings draw over earlier ones. This keeps the backdrop at the bottom, the splat
        // button above it, and the panel above both.
        splatButtonRoot.transform.SetSiblingIndex(1);
        pathwaysPanelRoot.transform.SetAsLastSibling();

        // Whichever bottom-bar icon opened the panel shows as active.
        // The blob opens with none active.
        SetBottomBarActiveIndex(fromIcon
            ? (examMode ? 2 : (practiceMode ? 1 : 0))
            : -1);
    }

    /// <summary>
    /// Creates the overlay canvas once and reuses it. Sorting order 1000 draws it above overlay
    /// canvases with a lower order.
    /// </summary>
    private Canvas EnsurePathwaysCanvas()
    {
        if (pathwaysCanvas != null)
            return pathwaysCanvas;

        GameObject canvasObj = new GameObject("PathwaysCanvas", typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
        pathwaysCanvas = canvasObj.GetComponent<Canvas>();
        pathwaysCanvas.renderMode = RenderMode.ScreenSpaceOverlay;
        pathwaysCanvas.sortingOrder = 1000;
        return pathwaysCanvas;
    }

    /// <summary>
    /// Builds the backdrop once; later opens only reactivate it.
    /// </summary>
    private void CreateOrShowBackdrop(Canvas canvas)
    {
        if (backdropRoot == null)
        {
            backdropRoot = new GameObject("PathwaysBackdrop", typeof(RectTransform), typeof(Image));
            backdropRoot.transform.SetParent(canvas.transform, false);
            RectTransform rect = backdropRoot.GetComponent<RectTransform>();
            // Zero offsets with anchors at 0 and 1 stretch the backdrop across the whole canvas,
            // where it dims the scene to 60% black.
            rect.anchorMin = Vector2.zero;
            rect.anchorMax = Vector2.one;
            rect.offsetMin = Vector2.zero;
            rect.offsetMax = Vector2.zero;
            Image image = backdropRoot.GetComponent<Image>();
            image.color = new Color(0f, 0f, 0f, 0.6f);
        }

        backdropRoot.SetActive(true);
    }

    private void CreateOrShowSplatButton(Canvas canvas)
    {
        // The button is built once, but its position is recomputed on every open below.
        if (splatButtonRoot == null)
        {
            splatButtonRoot = new GameObject("SlimeSplatButton", typeof(RectTransform), typeof(Image), typeof(Button));
            splatButtonRoot.transform.SetParent(canvas.transform, false);
            RectTransform btnRect = splatButtonRoot.GetComponent<RectTransform>();
            // The button is 210 by 125 units, and preserveAspect keeps the splat sprite
            // undistorted inside it.
            btnRect.sizeDelta = new Vector2(210f, 125f);

            Image img = splatButtonRoot.GetComponent<Image>();
            img.sprite = splatSprite;
            img.preserveAspect = true;
            if (splatSprite == null)
                Debug.LogWarning("[SlimeBlobClickHandler] splatSprite is null -- the clickable close icon will show as a blank white box.");

            Button btn = splatButtonRoot.GetComponent<Button>();
            btn.onClick.AddListener(ClosePathwaysPanel);
        }

        RectTransform canvasRect = canvas.GetComponent<RectTransform>();
        // ScreenPointToLocalPointInRectangle needs a null camera for a screen-space overlay
        // canvas, and Camera.main for other render modes.
        Camera cam = canvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : Camera.main;
        // Projects the blob's world position to screen pixels, falling back to the screen origin
        // when there is no main camera.
        Vector3 screenPos = Camera.main != null
            ? Camera.main.WorldToScreenPoint(transform.position)
            : Vector3.zero;
        // Places the splat over the blob's on-screen spot; if the conversion fails, the button
        // keeps its earlier position.
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvasRect, screenPos, cam, out Vector2 localPoint))
        {
            splatButtonRoot.GetComponent<RectTransform>().anchoredPosition = localPoint;
        }

        splatButtonRoot.SetActive(true);
    }

    /// <summary>
    /// Builds the panel once, centred on the canvas with its offset and size taken from
    /// PathwaysPanelPosition and PathwaysPanelSize.
    /// </summary>
    private void CreateOrShowPanel(Canvas canvas)
    {
        if (pathwaysPanelRoot == null)
        {
            pathwaysPanelRoot = new GameObject("PathwaysPanel", typeof(RectTransform), typeof(Image));
            pathwaysPanelRoot.transform.SetParent(canvas.transform, false);
            RectTransform panelRect = pathwaysPanelRoot.GetComponent<RectTransform>();
            panelRect.anchorMin = new Vector2(0.5f, 0.5f);
            panelRect.anchorMax = new Vector2(0.5f, 0.5f);
            panelRect.pivot = new Vector2(0.5f, 0.5f);
            panelRect.anchoredPosition = PathwaysPanelPosition;
            panelRect.sizeDelta = PathwaysPanelSize;

            Image panelImage = pathwaysPanelRoot.GetComponent<Image>();
            panelImage.sprite = pathwaysSprite;
            // preserveAspect scales the catalog art to fit inside PathwaysPanelSize without
            // stretching it.
            panelImage.preserveAspect = true;
            if (pathwaysSprite == null)
                Debug.LogWarning("[SlimeBlobClickHandler] pathwaysSprite is null -- panel will show as a blank white box. Check the resource path/name.");
        }

        pathwaysPanelRoot.SetActive(true);
    }
}
