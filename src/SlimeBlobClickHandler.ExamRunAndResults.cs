/*
 * Runs a timed exam inside the existing lesson box. The side list offers scope and time, and
 * ExamStartClicked builds a shuffled question set that the normal stage display reads through
 * currentLessonStages. Each submit records 1 or 0 in examResult, then a half-second coroutine
 * moves to the next question, while ExamTick counts down unscaled time and ends the exam at zero.
 * ExamFinish scores the run, awards XP, saves missed questions to the glossary and fills a results
 * card that EnsureExamResults builds once. The flags examActive, examBusy, examEndArmed,
 * examHintShown and placementActive decide which rows and actions are live, and placementActive
 * routes the same flow through the placement-test methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    // ===================================================================
    // EXAM MODE
    // Press the blue circle -> EXAM box -> "Whole Chapter" or a lesson ->
    // "Start Exam". Questions are the real lesson quiz stages, shuffled
    // and played back-to-back at full speed. Hints cost from a pool of 5
    // for the whole exam. When time ends (or you press End Exam) a
    // results card shows score, time, and every wrong answer's question
    // and correct answer. Misses are added to the Glossary.
    // ===================================================================

    private void ExamRebuildList()
    {
        // Nothing can be listed until the Lesson box list objects exist.
        if (lessonYellowContentRect == null || lessonYellowListRoot == null) return;
        currentLessonPathwayIndex = -1; // the Lesson box belongs to lessons
        // Walks backwards over the rows. Each row is deactivated before Destroy because Destroy
        // only takes effect at the end of the frame, and an inactive child drops out of the layout
        // group at once.
        for (int i = lessonYellowContentRect.childCount - 1; i >= 0; i--)
        {
            GameObject child = lessonYellowContentRect.GetChild(i).gameObject;
            child.SetActive(false); Destroy(child);
        }
        float listHeight = lessonYellowListRoot.GetComponent<RectTransform>().sizeDelta.y;
        float spacing = lessonYellowContentRect.GetComponent<VerticalLayoutGroup>().spacing;
        // Five rows and four gaps fill the list height exactly, e.g. height 500 and spacing 10
        // give (500 - 40) / 5 = 92 per row.
        float rowHeight = (listHeight - spacing * 4f) / 5f;
        Color gold = new Color(1f, 0.82f, 0.45f);
        Color white = Color.white;
        Color dim = new Color(1f, 1f, 1f, 0.55f);
        Color green = new Color(0.62f, 1f, 0.62f);

        // The placement intro shows only two choices and skips the exam setup rows.
        if (placementIntro)
        {
            ExamRow("Start the test", green, new UnityAction(PlacementStartTest), rowHeight);
            ExamRow("Not now", white, new UnityAction(() => PlacementLeave(false)), rowHeight);
            return;
        }
        // During a placement test there is no hint row, and exiting needs two taps: the first arms
        // examEndArmed and the second exits.
        if (examActive && placementActive)
        {
            ExamRow("Question " + (currentStageIndex + 1) + " of " + examStages.Length, dim, null, rowHeight);
            ExamRow(examEndArmed ? "Tap again to exit" : "Exit Test", examEndArmed ? new Color(1f, 0.55f, 0.5f) : white, new UnityAction(PlacementExitClicked), rowHeight);
            return;
        }
        // A row with a null action is only a label, here the question counter.
        if (examActive)
        {
            ExamRow("Question " + (currentStageIndex + 1) + " of " + examStages.Length, dim, null, rowHeight);
            ExamRow("Use Hint (" + examHintsLeft + " left)", examHintShown ? gold : white, new UnityAction(ExamHint), rowHeight);
            ExamRow(examEndArmed ? "Tap again to end" : "End Exam", examEndArmed ? new Color(1f, 0.55f, 0.5f) : white, new UnityAction(ExamEndClicked), rowHeight);
            return;
        }

        // Changing scope resets examTimeChoice to 0 and rebuilds, so the gold highlight follows
        // the current choice.
        ExamRow("Whole Chapter", examWholeChapter ? gold : white,
            new UnityAction(() => { examWholeChapter = true; examTimeChoice = 0; ExamRebuildList(); }), rowHeight);
        ExamRow("Single Lesson", !examWholeChapter ? gold : white,
            new UnityAction(() => { examWholeChapter = false; examTimeChoice = 0; ExamRebuildList(); }), rowHeight);
        // examTimeChoice flips between 0 and 1 on each tap, and the row text is rebuilt from
        // ExamMinutes.
        ExamRow("Time: " + ExamMinutes() + " min  (tap to change)", white,
            new UnityAction(() => { examTimeChoice = 1 - examTimeChoice; ExamRebuildList(); }), rowHeight);
        ExamRow("Start Exam", green, new UnityAction(ExamStartClicked), rowHeight);

        // Lesson rows (single-lesson mode only), from the available question stages
        if (!examWholeChapter && examPathway >= 0)
        {
            List<string> have = ExamLessonsWithQuestions(examPathway);
            if (have.Count == 0) ExamRow("No exam questions yet", dim, null, rowHeight);
            foreach (string name in have)
            {
                // A fresh local for each pass gives every lambda its own lesson name to assign.
                string captured = name;
                ExamRow(name, name == examSingleLesson ? gold : white,
                    new UnityAction(() => { examSingleLesson = captured; ExamRebuildList(); }), rowHeight);
            }
        }
    }

    private void ExamStartClicked()
    {
        // With no pathway chosen the button does nothing.
        if (examPathway < 0) return;
        // Build the question list
        List<KeyValuePair<LessonStageData, string>> pool = new List<KeyValuePair<LessonStageData, string>>();
        if (examWholeChapter)
        {
            // Takes at most five random questions from each lesson, e.g. lessons with 8, 4 and 6
            // questions give 5 + 4 + 5 = 14.
            foreach (string name in ExamLessonsWithQuestions(examPathway))
            {
                List<LessonStageData> qs = ExamLessonQuestions(examPathway, name);
                // Shuffling before taking the first five makes the chosen subset random.
                ExamShuffle(qs);
                for (int i = 0; i < qs.Count && i < 5; i++)
                    pool.Add(new KeyValuePair<LessonStageData, string>(qs[i], name));
            }
        }
        else
        {
            // A single lesson uses every one of its questions, with no cap.
            foreach (LessonStageData s in ExamLessonQuestions(examPathway, examSingleLesson))
                pool.Add(new KeyValuePair<LessonStageData, string>(s, examSingleLesson));
        }
        // An empty pool shows a toast and leaves the exam state as it was.
        if (pool.Count == 0) { ShowToast("No exam questions for this yet."); return; }
        // A second shuffle mixes the lessons together instead of grouping them.
        ExamShuffle(pool);

        // Three parallel arrays share the question position as index. In examResult, -1 means
        // unanswered, 1 correct and 0 wrong, which is what ExamFinish counts.
        examStages = new LessonStageData[pool.Count];
        examStageLesson = new string[pool.Count];
        examResult = new int[pool.Count];
        for (int i = 0; i < pool.Count; i++)
        {
            examStages[i] = pool[i].Key;
            examStageLesson[i] = pool[i].Value;
            examResult[i] = -1;
        }

        // Start
        if (examResultsRoot != null) examResultsRoot.SetActive(false);
        examActive = true;
        examBusy = false;
        // examTotalSec is kept so ExamFinish can work out the elapsed time.
        examTotalSec = ExamMinutes() * 60f;
        examTimeLeft = examTotalSec;
        // -1 can never equal a whole second count, so the first tick always redraws the banner.
        examTimeShown = -1;
        examHintsLeft = 5;
        practicePool = null;
        // ShowStage reads questions through currentLessonStages, so it is pointed at the exam
        // array.
        currentLessonStages = examStages;
        currentLessonXp = 0;
        lessonRedBannerRoot.SetActive(true);
        UpdateXpPill();
        // Retake also goes through this method, so every counter above is reset for the new run.
        ExamShowQuestion(0);
    }

    private void ExamShowQuestion(int i)
    {
        // Clears the choice, hint, end-arming and busy flags for the new question; a slot of -1
        // makes Submit refuse.
        examPickedSlot = -1;
        examHintShown = false;
        examEndArmed = false;
        examBusy = false;
        // Assigned again before ShowStage so the stage display reads from the exam array.
        currentLessonStages = examStages;
        // Pathway of this question only matters if the player wants a bookmark
        bookmarkPathwayIndex = placementActive && placementPathwayOf != null ? placementPathwayOf[i] : examPathway;
        bookmarkLessonName = examStageLesson[i];
        ShowStage(i);   // the normal lesson-box path
        // Rebuilt after the stage is shown so the side list reflects the cleared hint and end
        // flags.
        ExamRebuildList();
    }

    private void ExamDecorateStage()
    {
        lessonRedEyebrowLabel.text = "EXAM  ·  QUESTION " + (currentStageIndex + 1) + " OF " + examStages.Length;
        lessonRedProgressDotsRoot.SetActive(false);
        // Next is "Submit Answer" during an exam; feedback comes at the end
        lessonRedContinueButtonRoot.SetActive(true);
        // Submit stays disabled until ExamPickChoice enables it.
        lessonRedContinueButton.interactable = false;
        lessonRedContinueLabel.text = "Submit Answer";
        ExamUpdateBanner();
        // A placement test overwrites the eyebrow text set above.
        if (placementActive)
            lessonRedEyebrowLabel.text = "PLACEMENT TEST  -  QUESTION " + (currentStageIndex + 1) + " OF " + examStages.Length;
    }

    private void ExamUpdateBanner()
    {
        // Does nothing outside an exam or before the banner label exists.
        if (!examActive || lessonRedBannerTitleLabel == null) return;
        if (placementActive)
        {
            lessonRedBannerTitleLabel.text = "Placement Test";
            lessonRedBannerSubtitleLabel.text = "Question " + (currentStageIndex + 1) + " of " + examStages.Length + "   -   answers are shown at the end";
            return;
        }
        lessonRedBannerTitleLabel.text = "Exam  ·  " + (examWholeChapter ? PathwayNames[examPathway] + " Chapter" : examSingleLesson);
        // Rounding up shows 0:01 until time has fully run out, and negatives clamp to 0. For
        // example, 125.3 s left gives 126, shown as "2:06".
        int sec = Mathf.CeilToInt(Mathf.Max(0f, examTimeLeft));
        lessonRedBannerSubtitleLabel.text = "Time left " + (sec / 60) + ":" + (sec % 60).ToString("00") + "   ·   Hints " + examHintsLeft + "/" + 5;
    }

    private void ExamTick()
    {
        // The clock pauses during the half-second advance and outside an exam.
        if (!examActive || examBusy) return;
        // Time only runs while the lesson box is visible, so hiding it pauses the exam.
        if (lessonRedBoxRoot == null || !lessonRedBoxRoot.activeInHierarchy) return;
        // Unscaled time keeps the countdown real even if Time.timeScale changes.
        examTimeLeft -= Time.unscaledDeltaTime;
        int sec = Mathf.CeilToInt(Mathf.Max(0f, examTimeLeft));
        // The banner is redrawn only when the whole-second value changes.
        if (sec != examTimeShown) { examTimeShown = sec; ExamUpdateBanner(); }
        // Running out of time passes true, so ExamFinish scores unanswered questions as misses.
        if (examTimeLeft <= 0f) ExamFinish(true);
    }

    private void ExamPickChoice(int slot)
    {
        // Picks are ignored while the coroutine is moving to the next question.
        if (examBusy) return;
        examPickedSlot = slot;
        Color picked = new Color(OuzoGold.r, OuzoGold.g, OuzoGold.b, 0.32f);
        // The picked slot gets translucent gold and every other slot goes back to the panel
        // colour, so only one shows selected.
        for (int i = 0; i < lessonRedChoiceImages.Count; i++)
            lessonRedChoiceImages[i].color = i == slot ? picked : OuzoPanelLight;
        lessonRedFeedbackLabel.color = OuzoTextDim;
        lessonRedFeedbackLabel.text = "Answer selected — press Submit Answer to lock it in.";
        lessonRedContinueButton.interactable = true;
    }

    private void ExamSubmit()
    {
        if (!examActive || examBusy) return;
        // Submitting with no choice only shows a prompt and records nothing.
        if (examPickedSlot < 0)
        {
            lessonRedFeedbackLabel.color = OuzoRed;
            lessonRedFeedbackLabel.text = "Pick an answer first!";
            return;
        }
        LessonStageData stage = currentLessonStages[currentStageIndex];
        // Choices are shown in a shuffled order, so the slot is mapped back to the original choice
        // index before it is compared with CorrectIndex.
        int original = lessonRedChoiceDisplayOrder[examPickedSlot];
        examResult[currentStageIndex] = (original == stage.CorrectIndex) ? 1 : 0;

        // Locks every choice and Submit so the answer can't change; no right or wrong feedback is
        // shown until the results.
        for (int i = 0; i < lessonRedChoiceButtons.Count; i++) lessonRedChoiceButtons[i].interactable = false;
        lessonRedContinueButton.interactable = false;
        LockAnswerStyles();
        lessonRedFeedbackLabel.color = OuzoTextDim;
        lessonRedFeedbackLabel.text = "Answer recorded.";

        // Any pending advance is stopped first so one question can't trigger two advances.
        if (examAdvanceRoutine != null) StopCoroutine(examAdvanceRoutine);
        examAdvanceRoutine = StartCoroutine(ExamAdvanceRoutine(currentStageIndex + 1));
    }

    private IEnumerator ExamAdvanceRoutine(int next)
    {
        // While examBusy is true, Tick, Pick, Submit and Hint all return early.
        examBusy = true;
        yield return new WaitForSecondsRealtime(0.5f);
        examBusy = false;
        examAdvanceRoutine = null;
        // If the exam ended during the wait, nothing more is shown.
        if (!examActive) yield break;
        // Finishing after the last answer passes false, so only answered questions count toward
        // the score.
        if (next >= examStages.Length) ExamFinish(false);
        else ExamShowQuestion(next);
    }

    private void ExamHint()
    {
        if (!examActive || examBusy || currentLessonStages == null) return;
        // A hint costs one from the pool once per question; tapping again shows the same hint for
        // free.
        if (!examHintShown)
        {
            if (examHintsLeft <= 0) { ShowToast("No hints left for this exam."); return; }
            examHintsLeft--;
            examHintShown = true;
        }
        LessonStageData stage = currentLessonStages[currentStageIndex];
        lessonRedFeedbackLabel.color = OuzoGoldBright;
        // The hint text is the stage's wrong-answer message, or a generic prompt if that is empty.
        lessonRedFeedbackLabel.text = "Hint: " + FixGlyphs(string.IsNullOrEmpty(stage.WrongMsg)
            ? "Take your time and read the question again." : stage.WrongMsg);
        ExamUpdateBanner();
        ExamRebuildList();
    }

    private void ExamEndClicked()
    {
        if (!examActive) return;
        // The first tap only arms the button and relabels it; ExamShowQuestion disarms it on the
        // next question.
        if (!examEndArmed) { examEndArmed = true; ExamRebuildList(); return; }
        ExamFinish(false);
    }

    // ---------------------------------------------------------------
    // Results - score card, time pill, per-lesson breakdown, and every
    // missed question shown with the right answer. Misses go to the
    // Glossary.
    // ---------------------------------------------------------------
    private void ExamFinish(bool timedOut)
    {
        // The guard makes a second call a no-op, e.g. a timeout and End Exam arriving in the same
        // frame.
        if (!examActive) return;
        examActive = false;
        examBusy = false;
        // Stops a pending advance so it can't show a question after the results.
        if (examAdvanceRoutine != null) { StopCoroutine(examAdvanceRoutine); examAdvanceRoutine = null; }

        // A placement test skips this scoring and hands off to PlacementFinish.
        if (placementActive) { PlacementFinish(); return; }

        int total = examStages.Length;
        int done = 0, correct = 0;
        for (int i = 0; i < total; i++)
        {
            if (examResult[i] >= 0) done++;
            if (examResult[i] == 1) correct++;
        }
        // Worked example with 10 questions, 6 answered and 4 correct: End Exam scores 4/6 = 67%, a
        // fail, while a timeout scores 4/10 = 40%.
        int scored = timedOut ? total : done;   // unanswered counts as a miss
        int percent = scored > 0 ? Mathf.RoundToInt(correct * 100f / scored) : 0;
        // 70% or more is a pass.
        bool pass = percent >= 70;
        // Elapsed seconds are the total minus the time left, with the time left clamped at zero.
        int secs = Mathf.Max(0, Mathf.RoundToInt(examTotalSec - Mathf.Max(0f, examTimeLeft)));

        // Per-lesson breakdown, in lesson order
        List<string> order = new List<string>();
        Dictionary<string, int[]> per = new Dictionary<string, int[]>();
        // Only answered questions are counted. per[name][0] holds the correct count, per[name][1]
        // the answered count, and order keeps each lesson once.
        for (int i = 0; i < total; i++)
        {
            if (examResult[i] < 0) continue;
            string nm = examStageLesson[i];
            if (!per.ContainsKey(nm)) { per[nm] = new int[2]; order.Add(nm); }
            per[nm][1]++;
            if (examResult[i] == 1) per[nm][0]++;
        }
        string[] listOrder = examPathway >= 0 && examPathway < PathwayLessonNames.Length ? PathwayLessonNames[examPathway] : new string[0];
        // Lessons are sorted by their place in the pathway's lesson list. A name not in that list
        // gets index -1 and sorts first.
        order.Sort(delegate(string a, string b) { return Array.IndexOf(listOrder, a).CompareTo(Array.IndexOf(listOrder, b)); });

        // The hex strings feed TextMeshPro rich-text color tags in the body.
        string greenHex = ColorUtility.ToHtmlStringRGB(ExamInkGreen);
        string redHex = ColorUtility.ToHtmlStringRGB(ExamInkRed);
        string goldHex = ColorUtility.ToHtmlStringRGB(ExamInkGold);
        string dimHex = ColorUtility.ToHtmlStringRGB(ExamInkDim);
        StringBuilder detail = new StringBuilder();

        // XP - each correct exam question is worth twice a quiz question
        int examXp = correct * 2;
        // currentLessonXp is set so the XP pill shows what this exam earned.
        currentLessonXp = examXp;
        AchievementManager.AddXp(examXp);
        if (correct > 0) SoundEffectsManager.PlayUnlock();
        else SoundEffectsManager.PlayIncorrect();
        UpdateXpPill();
        detail.Append("<size=30><b><color=#" + goldHex + ">+" + examXp + " XP earned</color></b></size>  <color=#" + dimHex + ">(" + 2 + " XP per correct answer)</color>\n\n");

        detail.Append("<size=30><b>By lesson</b></size>\n");
        foreach (string nm in order)
        {
            int[] p = per[nm];
            // A lesson line is green when fully right, gold at 40% or more (2/5 is gold), and red
            // below that (1/3 is red).
            string col = p[0] == p[1] ? greenHex : (p[0] * 1f / p[1] >= 0.4f ? goldHex : redHex);
            detail.Append("<color=#" + col + "><b>" + p[0] + " / " + p[1] + "</b></color>   " + nm + "\n");
        }

        // The glossary is loaded before the duplicate checks below run.
        LoadGlossary();
        int added = 0;
        bool missShown = false;
        for (int i = 0; i < total; i++)
        {
            // Only wrong answers (0) are listed; unanswered ones (-1) are skipped.
            if (examResult[i] != 0) continue;
            if (!missShown) { detail.Append("\n<size=30><b>Review your mistakes</b></size>\n"); missShown = true; }

            LessonStageData s = examStages[i];
            // The prompt is the plain title plus the body text when there is one; the same string
            // is shown and saved.
            string prompt = BookmarkPlain(s.Title);
            if (!string.IsNullOrEmpty(s.BodyText)) prompt += " " + BookmarkPlain(s.BodyText);
            string ans = BookmarkPlain(s.Choices[s.CorrectIndex]);

            detail.Append("\n<b>" + FixGlyphs(prompt) + "</b>\n");
            detail.Append("Correct answer: <color=#" + greenHex + "><b>" + FixGlyphs(ans) + "</b></color>\n");
            if (!string.IsNullOrEmpty(s.CorrectMsg))
                detail.Append("<color=#" + dimHex + ">" + FixGlyphs(BookmarkPlain(s.CorrectMsg)) + "</color>\n");

            // Glossary: one entry per distinct prompt
            bool dup = glossStore.problems.Exists(delegate(GlossProblem p) { return p.prompt == prompt; });
            if (!dup)
            {
                glossStore.problems.Add(new GlossProblem
                {
                    id = "p" + DateTime.UtcNow.Ticks + UnityEngine.Random.Range(0, 1000),
                    pathwayName = PathwayNames[examPathway],
                    lessonName = examStageLesson[i],
                    prompt = prompt,
                    answer = ans
                });
                added++;
            }
        }
        // The glossary is saved only when something was added, and redrawn if it is open.
        if (added > 0) { SaveGlossary(); if (glossaryRoot != null && glossaryRoot.activeSelf) GlossaryRefresh(); }

        // With no misses, "perfect" shows only if at least one question was answered; an exam with
        // nothing answered gets neither line.
        if (missShown)
            detail.Append("\n<color=#" + goldHex + ">These missed questions were saved to your Glossary for review.</color>");
        else if (done > 0)
            detail.Append("\n<color=#" + greenHex + ">No mistakes — perfect run!</color>");

        // Present
        AchievementManager.CheckAndUnlockAll();
        // Builds the card on the first finish; later finishes reuse it.
        EnsureExamResults();
        PlacementSetResultButtons(false);
        examResultsEyebrow.text = examWholeChapter ? "WHOLE CHAPTER EXAM COMPLETE" : "LESSON EXAM COMPLETE";
        // A timeout title takes precedence over pass or fail.
        examResultsTitle.text = timedOut ? "Time's up!" : (pass ? "Great Work!" : "Keep Practicing!");
        examResultsScore.text = correct + " / " + scored;
        examResultsScore.color = pass ? ExamInkGreen : ExamInkRed;
        examResultsPills.text = percent + "%     ·     Time " + (secs / 60) + ":" + (secs % 60).ToString("00") + "     ·     " + (pass ? "Pass" : "Not yet");
        examResultsBody.text = detail.ToString();
        // Scrolls the notes back to the top for the new result.
        examResultsScroll.verticalNormalizedPosition = 1f;
        examResultsRoot.SetActive(true);
        // Moves the overlay last among its siblings so it draws above them.
        examResultsRoot.transform.SetAsLastSibling();
        ApplyGameFont();
    }

    // ---------------------------------------------------------------
    // Results card: Score art - a scrollable wall of ink, a big score,
    // ink pills for the rest, and Retake/Done art.
    // ---------------------------------------------------------------
    private void EnsureExamResults()
    {
        // Built lazily once; later calls return at once.
        if (examResultsRoot != null) return;
        GameObject cv = new GameObject("ExamResultsCanvas", typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
        examResultsCanvas = cv.GetComponent<Canvas>();
        examResultsCanvas.renderMode = RenderMode.ScreenSpaceOverlay;
        // A high sort order puts this overlay canvas above canvases with lower sortingOrder.
        examResultsCanvas.sortingOrder = 1200;
        EnsureEventSystem();

        examResultsRoot = new GameObject("ExamResults", typeof(RectTransform), typeof(Image));
        examResultsRoot.transform.SetParent(cv.transform, false);
        // A full-screen dim layer whose Image also catches clicks meant for the UI behind it.
        GlossStretch((RectTransform)examResultsRoot.transform, 0f, 0f, 0f, 0f);
        examResultsRoot.GetComponent<Image>().color = new Color(0f, 0f, 0f, 0.72f);

        // These sprites may be null, so the card and buttons fall back to plain colours.
        Sprite score = LoadSpriteAtPath("MathUI/LearnScene/Score", "Score_0");
        Sprite done = LoadSpriteAtPath("MathUI/LearnScene/DoneButton", "DoneButton_0");
        Sprite retake = LoadSpriteAtPath("MathUI/LearnScene/RetakeButton", "RetakeButton_0");

        GameObject cardGo = new GameObject("ScoreCard", typeof(RectTransform), typeof(Image));
        cardGo.transform.SetParent(examResultsRoot.transform, false);
        RectTransform card = (RectTransform)cardGo.transform;
        card.anchorMin = new Vector2(0.5f, 0.5f); card.anchorMax = new Vector2(0.5f, 0.5f);
        card.pivot = new Vector2(0.5f, 0.5f); card.sizeDelta = new Vector2(740.88f, 963.34f);
        Image cardImg = cardGo.GetComponent<Image>();
        cardImg.sprite = score;
        cardImg.color = score != null ? Color.white : new Color(0.83f, 0.66f, 0.43f);
        cardImg.preserveAspect = true;

        // Eyebrow / title / score / pills - INSIDE the card
        examResultsEyebrow = GlossText(cardGo.transform, "Eyebrow", "", 22f, ExamInkDim, TextAlignmentOptions.Top, FontStyles.Bold);
        // ExamPlace offsets are measured down from the card top, so the eyebrow spans 168 to 198
        // units below it.
        ExamPlace(examResultsEyebrow.rectTransform, -168f, 30f, 70f);

        examResultsTitle = GlossText(cardGo.transform, "ExamResultsTitle", "", 42f, ExamInk, TextAlignmentOptions.Top, FontStyles.Bold);
        ExamPlace(examResultsTitle.rectTransform, -198f, 56f, 70f);

        examResultsScore = GlossText(cardGo.transform, "Score", "", 72f, ExamInkGreen, TextAlignmentOptions.Top, FontStyles.Bold);
        ExamPlace(examResultsScore.rectTransform, -250f, 100f, 70f);

        examResultsPills = GlossText(cardGo.transform, "Pills", "", 26f, ExamInkGold, TextAlignmentOptions.Top, FontStyles.Bold);
        ExamPlace(examResultsPills.rectTransform, -352f, 40f, 70f);

        // Overflow lets long text spill past its rect instead of being cut off.
        foreach (TextMeshProUGUI t in new TextMeshProUGUI[] { examResultsEyebrow, examResultsTitle, examResultsScore, examResultsPills })
            t.overflowMode = TextOverflowModes.Overflow;

        // --- Scrollable notes area (parchment strip inside the card)
        GameObject scrollGo = new GameObject("Scroll", typeof(RectTransform), typeof(ScrollRect), typeof(Image));
        scrollGo.transform.SetParent(cardGo.transform, false);
        GlossStretch((RectTransform)scrollGo.transform, 74f, 150f, 74f, 400f);
        scrollGo.GetComponent<Image>().color = new Color(0.45f, 0.27f, 0.08f, 0.10f);

        // RectMask2D clips the scrolling text to the strip.
        GameObject viewportGo = new GameObject("Viewport", typeof(RectTransform), typeof(RectMask2D));
        viewportGo.transform.SetParent(scrollGo.transform, false);
        GlossStretch((RectTransform)viewportGo.transform, 0f, 0f, 0f, 0f);

        // The ContentSizeFitter and VerticalLayoutGroup grow Content to the body's preferred
        // height, so the scroll range matches the text length.
        GameObject contentGo = new GameObject("Content", typeof(RectTransform), typeof(ContentSizeFitter));
        contentGo.transform.SetParent(viewportGo.transform, false);
        RectTransform contentRt = (RectTransform)contentGo.transform;
        // Anchored across the top with a top pivot, so Content stretches to the width and grows
        // downward.
        contentRt.anchorMin = new Vector2(0f, 1f);
        contentRt.anchorMax = new Vector2(1f, 1f);
        contentRt.pivot = new Vector2(0.5f, 1f);
        contentRt.anchoredPosition = Vector2.zero;
        contentRt.sizeDelta = Vector2.zero;
        contentGo.GetComponent<ContentSizeFitter>().verticalFit = ContentSizeFitter.FitMode.PreferredSize;

        examResultsBody = GlossText(contentGo.transform, "Body", "", 24f, ExamInk, TextAlignmentOptions.TopLeft, FontStyles.Normal);
        examResultsBody.richText = true;
        examResultsBody.overflowMode = TextOverflowModes.Overflow;

        VerticalLayoutGroup vlg = contentGo.AddComponent<VerticalLayoutGroup>();
        vlg.childControlWidth = true; vlg.childControlHeight = true;
        vlg.childForceExpandWidth = true; vlg.childForceExpandHeight = false;
        vlg.padding = new RectOffset(14, 14, 10, 10);

        examResultsScroll = scrollGo.GetComponent<ScrollRect>();
        examResultsScroll.viewport = (RectTransform)viewportGo.transform;
        examResultsScroll.content = contentRt;
        examResultsScroll.horizontal = false;
        examResultsScroll.vertical = true;
        // Clamped movement stops the text from being dragged past either end.
        examResultsScroll.movementType = ScrollRect.MovementType.Clamped;
        examResultsScroll.scrollSensitivity = 30f;

        // Retake / Done below the card, off its baseline
        ExamSpriteButton(cardGo.transform, "Retake", retake, new Color(0.8f, 0.20f, 0.20f), new Vector2(-152f, 78f), new UnityAction(ExamRetakeClicked));
        ExamSpriteButton(cardGo.transform, "Done", done, new Color(0.25f, 0.65f, 0.20f), new Vector2(152f, 78f), new UnityAction(ExamDoneClicked));
    }

    private void ExamSpriteButton(Transform parent, string name, Sprite sprite, Color fallback, Vector2 pos, UnityAction onClick)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(Image), typeof(Button));
        go.transform.SetParent(parent, false);
        RectTransform rt = (RectTransform)go.transform;
        rt.anchorMin = new Vector2(0.5f, 0f); rt.anchorMax = new Vector2(0.5f, 0f);
        rt.pivot = new Vector2(0.5f, 0.5f);
        rt.sizeDelta = new Vector2(297f, 64.8f);
        rt.anchoredPosition = pos;
        Image img = go.GetComponent<Image>();
        // When a sprite is missing, the button shows its fallback colour instead.
        img.sprite = sprite; img.color = sprite != null ? Color.white : fallback; img.preserveAspect = true;
        Button b = go.GetComponent<Button>();
        b.targetGraphic = img; b.onClick.AddListener(onClick);
    }

    /// <summary>
    /// Stretches the rect across its parent, inset by side, placed height units tall from top
    /// downward. For example, top -250, height 100 and side 70 give an edge range of -350 to -250
    /// with 70 units inset on each side.
    /// </summary>
    private static void ExamPlace(RectTransform r, float top, float height, float side = 40f)
    {
        r.anchorMin = new Vector2(0f, 1f); r.anchorMax = new Vector2(1f, 1f);
        r.pivot = new Vector2(0.5f, 1f);
        r.offsetMin = new Vector2(side, top - height);
        r.offsetMax = new Vector2(-side, top);
    }

    private void ExamRetakeClicked()
    {
        // Retake reuses the same scope, lesson and time, but reshuffles the questions.
        if (examResultsRoot != null) examResultsRoot.SetActive(false);
        ExamStartClicked();
    }

    private void ExamDoneClicked()
    {
        // A placement result leaves through PlacementLeave instead of going back to the exam menu.
        if (placementResultShowing) { PlacementLeave(true); return; }
        if (examResultsRoot != null) examResultsRoot.SetActive(false);
        ExamShowIdle();
        ExamRebuildList();
    }

    // ===================================================================
    // FILL-IN-THE-BLANK: answers typed with a keyboard.
    // ===================================================================

    private static string NormalizeAnswer(string s)
    {
        // Null becomes "", which TypedAnswerMatches never accepts.
        if (s == null) return "";
        // Trims, lowercases, turns the minus sign and en dash into a hyphen, and removes $,
        // commas, spaces and no-break spaces, so " $1,200 " becomes "1200".
        return s.Trim().ToLowerInvariant()
            .Replace("−", "-").Replace("–", "-").Replace("$", "").Replace(",", "").Replace(" ", "").Replace("\u00A0", "");
    }

    private static bool TypedAnswerMatches(string typed, string correct)
    {
        string t = NormalizeAnswer(typed);
        string c = NormalizeAnswer(correct);
        // An empty typed answer never matches, even against an empty correct answer.
        if (t.Length == 0) return false;
        if (t == c) return true;
        double a, b;
        CultureInfo inv = CultureInfo.InvariantCulture;
        // If the strings differ, both are parsed as invariant-culture numbers after removing a
        // trailing %, and they match within 1e-6. So "0.50" matches ".5", and "50%" matches "50".
        return double.TryParse(t.TrimEnd('%'), NumberStyles.Float, inv, out a)
            && double.TryParse(c.TrimEnd('%'), NumberStyles.Float, inv, out b)
            && Math.Abs(a - b) < 1e-6;
    }

    // The answer button slot currently holding a given original choice
    private int AnswerSlotForOriginal(int original)
    {
        // Returns the slot showing that original choice, or 0 when none does.
        for (int i = 0; i < lessonRedChoiceDisplayOrder.Count; i++)
            if (lessonRedChoiceDisplayOrder[i] == original) return i;
        return 0;
    }

    // Any original choice that is not the correct one
    private int AnswerRandomWrongOriginal(int correctIndex, int count)
    {
        // Collects every index except the correct one. With correctIndex 2 and count 4 it picks
        // from {0, 1, 3}, and with no wrong options it returns correctIndex itself.
        List<int> wrongs = new List<int>();
        for (int i = 0; i < count; i++) if (i != correctIndex) wrongs.Add(i);
        if (wrongs.Count == 0) return correctIndex;
        return wrongs[UnityEngine.Random.Range(0, wrongs.Count)];
    }
}
