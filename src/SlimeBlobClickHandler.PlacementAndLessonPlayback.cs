/*
 * Runs the placement test and plays lessons stage by stage in the Learn panel, with lesson
 * progress kept in PlayerPrefs. A placement test samples placement stages from every pathway that
 * has content, loads them into the shared exam fields (examStages, examResult,
 * currentLessonStages), and then drives the normal exam question flow. When it finishes, the
 * per-pathway scores go to SavePlacement, and the results card shows the starting pathway. Opening
 * a lesson picks its stage array and may shuffle it for review or pool it for practice. It then
 * resumes from a saved stage index, and ShowStage renders each stage while recording how far the
 * lesson got. Lesson progress is stored under keys built from the pathway index and the lesson
 * title, so completion, resume and debug marking all read and write the same entries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Builds three parallel arrays, where index i of stages, lessonNames and pathways all describe
    /// the same question. Each pathway adds at most 4 questions, and a pathway with no content adds
    /// none.
    /// </summary>
    void PlacementBuildStages(out LessonStageData[] stages, out string[] lessonNames, out int[] pathways)
    {
        var srcStages    = new System.Collections.Generic.List<LessonStageData>();
        var srcNames     = new System.Collections.Generic.List<string>();
        var srcPathways  = new System.Collections.Generic.List<int>();
        for (int p = 0; p < PathwayNames.Length; p++)
        {
            // Pathways without exam content are skipped entirely, so they get no questions and
            // their total stays 0 in PlacementFinish.
            if (!ExamPathwayHasContent(p)) continue;
            // Every lesson of this pathway that has content offers one question, usually an
            // interactive one when it has any, so a placement samples the whole pathway.
            var pool = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<LessonStageData, string>>();
            for (int l = 0; l < PathwayContentStages[p].Length; l++)
            {
                var lessonStages = PathwayContentStages[p][l];
                // A null entry means that lesson has no stage list, so it adds nothing to the
                // pool.
                if (lessonStages == null) continue;
                var candidates = new System.Collections.Generic.List<LessonStageData>();
                var widgetCandidates = new System.Collections.Generic.List<LessonStageData>();
                foreach (var st in lessonStages)
                {
                    // Only stages accepted by IsPlacementStage count. Those that also have a
                    // widget go into a second list as well, so interactive questions can be
                    // preferred.
                    if (!IsPlacementStage(st)) continue;
                    candidates.Add(st);
                    if (PlacementHasWidget(st)) widgetCandidates.Add(st);
                }
                // A lesson with no placement stage drops out, so the pool can hold fewer entries
                // than there are lessons.
                if (candidates.Count == 0) continue;
                // When widget stages exist, about 70% of draws come from them alone and the rest
                // from all candidates (which include the widget ones). With no widget stages, the
                // draw always uses all candidates.
                var from = widgetCandidates.Count > 0 && Random.value < 0.7f ? widgetCandidates : candidates;
                // The name array can be shorter than the stage array. The lesson name then falls
                // back to an empty string instead of throwing.
                string lessonName = l < PathwayContentLessonNames[p].Length ? PathwayContentLessonNames[p][l] : "";
                pool.Add(new System.Collections.Generic.KeyValuePair<LessonStageData, string>(from[Random.Range(0, from.Count)], lessonName));
            }
            // The shuffle makes the first four entries a random choice of lessons, not the first
            // four in order.
            ExamShuffle(pool);
            // Takes up to 4 questions per pathway. For example, a pathway with 9 usable lessons
            // adds 4, and one with 2 adds both.
            for (int k = 0; k < 4 && k < pool.Count; k++)
            {
                srcStages.Add(pool[k].Key);
                srcNames.Add(pool[k].Value);
                srcPathways.Add(p);
            }
        }
        stages = srcStages.ToArray(); lessonNames = srcNames.ToArray(); pathways = srcPathways.ToArray();
    }

    /// <summary>
    /// Sets up the placement test on top of the exam machinery: the placement stages become
    /// examStages and currentLessonStages, so ShowStage treats them as an exam.
    /// </summary>
    void PlacementStartTest()
    {
        PlacementBuildStages(out var stages, out var names, out var pathways);
        // With no placement stages anywhere, a toast is shown and no state changes, so the panel
        // stays as it was.
        if (stages.Length == 0) { ShowToast("No placement questions are available."); return; }
        placementIntro = false;
        placementActive = true;
        // placementPathwayOf stays parallel to examStages, so PlacementFinish can credit each
        // answer to its pathway.
        placementPathwayOf = pathways;
        examStages = stages;
        examStageLesson = names;
        examResult = new int[stages.Length];
        // Every result starts at -1, so only answers recorded as 1 count as correct when tallied.
        for (int i = 0; i < examResult.Length; i++) examResult[i] = -1;
        examPathway = 0;
        if (examResultsRoot != null) examResultsRoot.SetActive(false);
        examActive = true; examBusy = false;
        // A time budget of 100000 seconds means the countdown is not a practical limit for a
        // placement test. Setting examTimeShown to -1 makes the first display update happen.
        examTotalSec = 100000f; examTimeLeft = examTotalSec; examTimeShown = -1;
        // No hints are given, and practicePool is cleared so ShowStage does not apply practice
        // numbering.
        examHintsLeft = 0; practicePool = null;
        // currentLessonStages must point to the same array as examStages, because ShowStage checks
        // reference equality before calling ExamDecorateStage.
        currentLessonStages = examStages; currentLessonXp = 0;
        lessonRedBannerRoot.SetActive(true);
        UpdateXpPill();
        ExamShowQuestion(0);
    }

    /// <summary>
    /// Leaving needs two taps. The first only arms the confirmation and redraws the list; the
    /// second aborts the exam and leaves without entering the chambers.
    /// </summary>
    void PlacementExitClicked()
    {
        if (!examEndArmed)
        {
            examEndArmed = true;          // first tap asks again so a slip does nothing
            ExamRebuildList();
            return;
        }
        ExamAbort();
        PlacementLeave(false);
    }

    /// <summary>
    /// Counts correct and total answers per pathway and sends the correct counts to SavePlacement.
    /// The index it returns names the starting pathway, and a results card listing every pathway is
    /// built around it.
    /// </summary>
    void PlacementFinish()
    {
        int pathwayCount = PathwayNames.Length;
        var correct = new int[pathwayCount];
        var total = new int[pathwayCount];
        int totalCorrect = 0;
        for (int i = 0; i < examStages.Length; i++)
        {
            int p = placementPathwayOf[i];
            // A pathway index outside PathwayNames is ignored, so it is counted neither in the
            // per-pathway totals nor in totalCorrect.
            if (p < 0 || p >= pathwayCount) continue;
            total[p]++;
            // Only a result equal to 1 counts as correct; unanswered (-1) and any other value
            // count only toward the total.
            if (examResult[i] == 1) { correct[p]++; totalCorrect++; }
        }
        int start = SavePlacement(correct);
        SoundEffectsManager.PlayUnlock();
        // placementActive goes false before the card is built, and placementResultShowing marks
        // that the results card belongs to the placement test.
        placementActive = false; placementResultShowing = true;

        string goodHex = ColorUtility.ToHtmlStringRGB(ExamInkGreen);
        string accentHex = ColorUtility.ToHtmlStringRGB(ExamInkGold);
        string mutedHex = ColorUtility.ToHtmlStringRGB(ExamInkDim);
        var body = new System.Text.StringBuilder();
        body.Append("<size=30><b>You start at: <color=#" + accentHex + ">" + PathwayNames[start] + "</color></b></size>\n\n");
        // Each row is tagged by its position relative to the start. For example, with start = 2,
        // pathways 0 and 1 read Passed, 2 reads Start here, and 3 onward read Locked.
        for (int p = 0; p < pathwayCount; p++)
        {
            string tag, hex;
            if (p < start) { tag = "Passed"; hex = goodHex; }
            else if (p == start) { tag = "Start here"; hex = accentHex; }
            else { tag = "Locked"; hex = mutedHex; }
            body.Append("<color=#" + hex + "><b>" + correct[p] + " / " + total[p] + "</b></color>   " + PathwayNames[p] + "  -  <color=#" + hex + ">" + tag + "</color>\n");
        }
        body.Append("\n<color=#" + mutedHex + ">Pathways after your starting one unlock when you finish every lesson in the pathway before it.</color>");

        // EnsureExamResults runs before the result labels are touched, so that the results card
        // exists when its fields are written.
        EnsureExamResults();
        // The exam results card is reused, so its buttons are switched to the placement layout
        // before it is shown.
        PlacementSetResultButtons(true);
        examResultsEyebrow.text = "PLACEMENT TEST COMPLETE";
        examResultsTitle.text = "Well done!";
        examResultsScore.text = totalCorrect + " / " + examStages.Length;
        examResultsScore.color = ExamInkGreen;
        examResultsPills.text = "Starting pathway  -  " + PathwayNames[start];
        examResultsBody.text = body.ToString();
        // Scrolls the body back to the top, since the card may still hold an earlier scroll
        // position.
        examResultsScroll.verticalNormalizedPosition = 1f;
        examResultsRoot.SetActive(true);
        // Making it the last sibling draws the card above everything else under the same parent.
        examResultsRoot.transform.SetAsLastSibling();
        ApplyGameFont();
    }

    /// <summary>
    /// Switches the shared results card between layouts. For placement (true), Retake is hidden and
    /// Done is centred at x = 0; otherwise Retake is shown and Done moves to x = 152. Both use y =
    /// 78.
    /// </summary>
    void PlacementSetResultButtons(bool placement)
    {
        // Each child lookup is checked for null, so a card missing Retake or Done only skips that
        // change.
        if (examResultsRoot == null) return;
        Transform retake = examResultsRoot.transform.Find("ScoreCard/Retake");
        Transform done = examResultsRoot.transform.Find("ScoreCard/Done");
        if (retake != null) retake.gameObject.SetActive(!placement);
        if (done != null) ((RectTransform)done).anchoredPosition = new Vector2(placement ? 0f : 152f, 78f);
    }

    /// <summary>
    /// Clears all three placement flags and hides the card before handing control to
    /// TowerTransitionFlow, which decides what happens next from enterChambers.
    /// </summary>
    void PlacementLeave(bool enterChambers)
    {
        placementIntro = false; placementActive = false; placementResultShowing = false;
        if (examResultsRoot != null) examResultsRoot.SetActive(false);
        TowerTransitionFlow.GetOrCreate().AfterPlacement(enterChambers);
    }

    // Debug hook: mark a pathway's lessons done without playing them, for admin testing only.
    public static void DebugMarkPathwayDone(int pathway, int count = int.MaxValue)
    {
        // An out-of-range pathway is ignored without writing anything.
        if (pathway < 0 || pathway >= PathwayLessonNames.Length) return;
        var names = PathwayLessonNames[pathway];
        // count caps how many lessons are marked, starting from the first. The default of
        // int.MaxValue marks every lesson in the pathway.
        for (int i = 0; i < names.Length && i < count; i++)
            UnityEngine.PlayerPrefs.SetInt(LessonDoneKey(pathway, names[i]), 1);
        UnityEngine.PlayerPrefs.Save();
    }

    // A pathway counts as complete when every one of its lessons is done.
    static bool PathwayComplete(int pathway)
    {
        // An out-of-range pathway counts as complete, so checks that loop over pathways do not
        // stop on it.
        if (pathway < 0 || pathway >= PathwayLessonNames.Length) return true;
        return CompletedLessonCount(pathway) >= PathwayLessonNames[pathway].Length;
    }

    // Every pathway is open from the start now, whatever it is called, however far along
    // you happen to be, and whatever the Learn Anything placement did. Nothing locks.
    public static bool IsPathwayUnlocked(int pathway) { return true; }

    /// <summary>
    /// Walks the pathways from PlacementStartPathway up to, but not including, the requested one,
    /// and reports the first that is not complete. For example, with a start of 1 and pathway 3, it
    /// checks 1 and then 2. An empty string means nothing before it is unfinished, including when
    /// the pathway is at or below the start.
    /// </summary>
    static string PathwayLockedReason(int pathway)
    {
        for (int p = PlacementStartPathway; p < pathway; p++)
            if (!PathwayComplete(p)) return "Finish all " + PathwayLessonNames[p].Length + " lessons in " + PathwayNames[p] + " first (" + CompletedLessonCount(p) + " done)";
        return "";
    }

    /// <summary>
    /// Finds pathway rows by their object name, such as "PathwayRow_3" for pathway 3. The row
    /// colour and label come from IsPathwayUnlocked.
    /// </summary>
    void RefreshPathwayRowLocks()
    {
        if (pathwaysListRoot == null) return;
        // Passing true also finds rows that are currently inactive, so hidden rows are updated
        // too.
        var rows = pathwaysListRoot.GetComponentsInChildren<Button>(true);
        foreach (var b in rows)
        {
            string n = b.gameObject.name;
            if (!n.StartsWith("PathwayRow_", System.StringComparison.OrdinalIgnoreCase)) continue;
            // Names whose suffix is not a number, or whose number is outside PathwayNames, are
            // skipped instead of throwing.
            if (!int.TryParse(n.Substring("PathwayRow_".Length), out int pw) || pw < 0 || pw >= PathwayNames.Length) continue;
            bool unlocked = IsPathwayUnlocked(pw);
            var img = b.GetComponent<Image>();
            // The grey tint for a locked row is only applied when pathwayNameSprite is set;
            // otherwise the image colour is left alone.
            if (img != null && pathwayNameSprite != null) img.color = unlocked ? Color.white : new Color(0.42f, 0.42f, 0.42f, 1f);
            var labelT = b.transform.Find("Label");
            var tmp = labelT != null ? labelT.GetComponent<TextMeshProUGUI>() : null;
            if (tmp != null)
            {
                tmp.text = unlocked ? PathwayNames[pw] : "Locked: " + PathwayNames[pw];
                tmp.color = unlocked ? Color.white : new Color(0.75f, 0.75f, 0.75f, 1f);
            }
        }
    }

    // Lesson progress: which lessons in which pathway have been completed before. Lessons
    // have no formal id anywhere else, so the lesson title is the key (a rename would
    // simply restart that lesson's progress from blank).
    static string LessonDoneKey(int pathway, string lessonName) { return "LearnLessonDone." + pathway + "." + lessonName; }
    /// <summary>
    /// Only a stored value of exactly 1 counts as done. A missing key reads as 0.
    /// </summary>
    static bool IsLessonDone(int pathway, string lessonName) { return PlayerPrefs.GetInt(LessonDoneKey(pathway, lessonName), 0) == 1; }

    // Remembers exactly which stage a lesson got to, so the next run can pick up there
    // rather than starting over.
    static string LessonStageKey(int pathway, string lessonName) { return "LearnLessonStage." + pathway + "." + lessonName; }

    // Every PlayerPrefs key the Learn panel writes, so the progress dump/restore in
    // ResetApp can carry lesson state through an upgrade reset, matching the practice
    // question banks which have always been carried through the same way.
    static public void CollectProgressKeys(System.Collections.Generic.List<string> keys)
    {
        // Adds the done key and the stage key for every lesson of every pathway. It appends to the
        // caller's list without removing duplicates.
        for (int p = 0; p < PathwayLessonNames.Length; p++)
            foreach (var name in PathwayLessonNames[p])
            {
                keys.Add(LessonDoneKey(p, name));
                keys.Add(LessonStageKey(p, name));
            }
    }

    // Called whenever a stage is shown. Parks "next stage to show" for this lesson, or 0
    // once the completion card is reached. Practice and exams never write here at all
    // since they have their own question pools.
    void SaveLessonResume(int stageIndex)
    {
        // Practice, practice pools and exams return at once, so their shuffled stage orders never
        // overwrite a real lesson's resume point.
        if (practicePool != null || practiceMode || examActive) return;
        if (currentLessonStages == null) return;
        // The lesson identity comes from the bookmark fields set in OpenLesson; without them there
        // is no key to write.
        if (bookmarkPathwayIndex < 0 || string.IsNullOrEmpty(bookmarkLessonName)) return;
        if (stageIndex < 0 || stageIndex >= currentLessonStages.Length) return;
        bool isCompleteStage = currentLessonStages[stageIndex].Kind == LessonStageData.StageKind.Complete;
        // Reaching the completion card stores 0. The next open then starts from the beginning,
        // because OpenLesson only resumes from values above 0.
        PlayerPrefs.SetInt(LessonStageKey(bookmarkPathwayIndex, bookmarkLessonName), isCompleteStage ? 0 : stageIndex);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Counts the lessons marked done, checking each lesson title in PathwayLessonNames against its
    /// done key.
    /// </summary>
    static int CompletedLessonCount(int pathway)
    {
        if (pathway < 0 || pathway >= PathwayLessonNames.Length) return 0;
        int done = 0;
        foreach (var name in PathwayLessonNames[pathway]) if (IsLessonDone(pathway, name)) done++;
        return done;
    }

    // Demo experiment (Start Learning only; property text in Anything is never touched):
    // the first two lessons of every pathway are free, and the rest need the full game.
    // Lesson indexes are 0 based, so "index 2" here is the pathway's third lesson.
    static bool DemoLessonLocked(int lessonIndex) { return lessonIndex >= 2; }
    // Practice is never locked. The old demo restriction (last pathway only, or 2 done)
    // is no longer applied.
    static bool PracticeLocked(int pathway) { return false; }

    // Practice and Review: lesson questions are asked in a different (shuffled) order
    // each time, so repeating a lesson is not a memorized answer list. Shuffle is in
    // place by index, since each question carries its own picture and other index
    // references must stay with the question they belong to.
    static LessonStageData[] ShuffledForReview(LessonStageData[] original)
    {
        // Works on a copy, so the lesson's shared stage array is never reordered.
        var s = (LessonStageData[])original.Clone();
        var practiceTail = new System.Collections.Generic.List<int>();
        for (int i = 0; i < s.Length; i++)
            if (s[i].Eyebrow != null && s[i].Eyebrow.StartsWith("PRACTICE", System.StringComparison.Ordinal)) practiceTail.Add(i);
        // With fewer than two practice stages there is nothing to reorder, so the copy is returned
        // as it is.
        if (practiceTail.Count < 2) return s;
        var tail = new LessonStageData[practiceTail.Count];
        for (int i = 0; i < practiceTail.Count; i++) tail[i] = s[practiceTail[i]];
        // A Fisher-Yates shuffle over the practice stages only. Each step swaps position i with a
        // random position from 0 to i.
        for (int i = tail.Length - 1; i > 0; i--)
        {
            int j = Random.Range(0, i + 1);
            var tmp = tail[i]; tail[i] = tail[j]; tail[j] = tmp;
        }
        for (int i = 0; i < practiceTail.Count; i++)
        {
            ref var e = ref tail[i];
            // The eyebrows are renumbered after the shuffle so the visible count follows the new
            // order. For example, the third practice slot of five reads "PRACTICE 3 OF 5".
            e.Eyebrow = "PRACTICE " + (i + 1) + " OF " + practiceTail.Count;
            // Each shuffled stage goes back into one of the original practice slots, so
            // non-practice stages between them do not move.
            s[practiceTail[i]] = tail[i];
        }
        return s;
    }

    // Closing/discarding the lesson panel: clears all live lesson state back to a clean
    // blank slate, same as if no lesson was ever picked. Keeps whatever subject/pathway
    // list is currently showing, only the lesson detail column itself resets.
    void RefreshLessonRedBoxPlaceholder()
    {
        // Clearing the stage array and index makes ShowStageInner a no-op until a lesson is opened
        // again.
        currentLessonStages = null;
        currentStageIndex = 0;
        currentStageAnsweredCorrectly = false;
        currentLessonXp = 0;
        CollapseLessonRedBox();
        if (lessonRedScrollRect != null) lessonRedScrollRect.verticalNormalizedPosition = 1f;
        lessonRedBannerRoot.SetActive(false);
        lessonRedProgressDotsRoot.SetActive(false);
        lessonRedEyebrowLabel.text = "";
        lessonRedTitleLabel.text = "Pick a lesson from the list";
        lessonRedTitleLabel.color = OuzoText;
        lessonRedTitleLabel.alignment = TextAlignmentOptions.TopLeft;
        lessonRedBodyLabel.gameObject.SetActive(false);
        lessonRedVisualIconsRoot.SetActive(false);
        lessonRedVisualBigLabel.gameObject.SetActive(false);
        lessonRedRuleBoxRoot.SetActive(false);
        lessonRedChoiceListRoot.SetActive(false);
        lessonRedFeedbackLabel.text = "";
        // A fully transparent colour hides the feedback row background without deactivating the
        // row.
        lessonRedFeedbackRowPanel.color = new Color(0f, 0f, 0f, 0f);
        lessonRedFeedbackIcon.gameObject.SetActive(false);
        lessonRedContinueButtonRoot.SetActive(false);
    }

    /// <summary>
    /// Opens a lesson in the detail column. Demo and practice locks are checked first, then the
    /// theme and bookmark are set, and then either the lesson's stages are played or a "coming
    /// soon" card is shown.
    /// </summary>
    void OpenLesson(int pathwayIndex, int lessonIndex, string lessonName)
    {
        // The demo lock is checked before anything else, so a locked lesson leaves the current
        // lesson state untouched.
        if (DemoLessonLocked(lessonIndex))
        {
            DemoUpgradePrompt.Show("The first two lessons of every pathway are free in this demo. Download the full game to unlock every lesson, plus the Chalkboard.");
            return;
        }
        if (practiceMode && !examActive && PracticeLocked(pathwayIndex))
        {
            ShowToast("Practice unlocks after " + 6 + " lessons in this pathway (" + CompletedLessonCount(pathwayIndex) + " / " + 6 + ")");
            return;
        }
        ApplyPathwayTheme(pathwayIndex);

        currentLessonIndexForRedBox = lessonIndex;
        // The bookmark fields are what SaveLessonResume and the Complete stage use to build this
        // lesson's PlayerPrefs keys.
        bookmarkPathwayIndex = pathwayIndex;
        bookmarkLessonName = lessonName;
        currentLessonXp = 0;
        CollapseLessonRedBox();
        if (lessonRedScrollRect != null) lessonRedScrollRect.verticalNormalizedPosition = 1f;

        // The content row is found by matching the lesson title in PathwayContentLessonNames, not
        // by lessonIndex. A title missing from that list gives -1 and the placeholder card.
        int contentIndex = (pathwayIndex >= 0 && pathwayIndex < PathwayContentLessonNames.Length)
            ? System.Array.IndexOf(PathwayContentLessonNames[pathwayIndex], lessonName)
            : -1;
        if (contentIndex >= 0)
        {
            lessonRedBannerRoot.SetActive(true);
            lessonRedBannerTitleLabel.text = PathwayContentBannerTitles[pathwayIndex][contentIndex];
            lessonRedBannerSubtitleLabel.text = PathwayContentBannerSubtitles[pathwayIndex][contentIndex];
            lessonRedProgressDotsRoot.SetActive(true);
            UpdateXpPill();

            currentLessonStages = PathwayContentStages[pathwayIndex][contentIndex];
            // practicePool is cleared here and only set again below if this is practice with
            // poolable questions; ShowStage uses it to choose practice numbering.
            practicePool = null;
            // A lesson that is already done gets its practice stages shuffled for review. A first
            // run keeps the authored order.
            if (!practiceMode && !examActive && IsLessonDone(pathwayIndex, lessonName))
                currentLessonStages = ShuffledForReview(currentLessonStages);
            if (practiceMode)
            {
                // Practice pools the practice and check questions from this lesson into one shuffled deck, for unlimited extra examples.
                var pooled = new System.Collections.Generic.List<LessonStageData>();
                foreach (var st in currentLessonStages)
                    if (st.Eyebrow != null && (st.Eyebrow.StartsWith("PRACTICE", System.StringComparison.Ordinal) || st.Eyebrow.StartsWith("CHECK", System.StringComparison.Ordinal))) pooled.Add(st);
                if (pooled.Count > 0)
                {
                    practicePool = pooled.ToArray();
                    practiceRound = 0;
                    practiceXpAwarded.Clear();
                    // practiceRound restarts at 0, so practice question numbers count from 1 again
                    // for this lesson.
                    currentLessonStages = ShufflePracticePool(-1);
                    lessonRedBannerSubtitleLabel.text = "Practice — unlimited questions";
                }
            }
            // "Pick up where I left off": a lesson with no completed save resumes at the
            // last stage reached, if there is one and something genuinely remains ahead of
            // it rather than only the completion card. A half-remembered lesson is a better
            // fit for what someone was doing than a fresh start that remembers nothing.
            int resumeAt = 0;
            // Resume only applies to lessons not yet done, so the saved index always refers to the
            // unshuffled order, because review shuffling only happens for lessons that are already
            // done.
            if (!practiceMode && !examActive && !IsLessonDone(pathwayIndex, lessonName))
            {
                int saved = PlayerPrefs.GetInt(LessonStageKey(pathwayIndex, lessonName), 0);
                // The saved index must be above 0 and below the last index. For example, with 10
                // stages, a saved value of 8 resumes there, while 9 (the last slot) or 0 starts
                // over.
                if (saved > 0 && saved < currentLessonStages.Length - 1) resumeAt = saved;
            }
            currentStageIndex = resumeAt;
            ShowStage(resumeAt);
            if (resumeAt > 0) ShowToast("Welcome back - carrying on where you left off");
        }
        else
        {
            // With no content, the stage array is cleared so that ShowStageInner has nothing to
            // render and Continue stays hidden.
            currentLessonStages = null;
            currentStageIndex = 0;
            currentStageAnsweredCorrectly = false;

            lessonRedBannerRoot.SetActive(false);
            lessonRedProgressDotsRoot.SetActive(false);
            lessonRedEyebrowLabel.text = "SEE";
            lessonRedTitleLabel.text = lessonName;
            lessonRedBodyLabel.gameObject.SetActive(false);
            lessonRedRuleBoxRoot.SetActive(true);
            lessonRedRuleMainLabel.text = "Content coming soon";
            lessonRedRuleSubLabel.text = "";
            lessonRedChoiceListRoot.SetActive(false);
            lessonRedFeedbackLabel.text = "";
            lessonRedFeedbackRowPanel.color = new Color(0f, 0f, 0f, 0f);
            lessonRedFeedbackIcon.gameObject.SetActive(false);
            lessonRedContinueButtonRoot.SetActive(false);
        }
    }

    void UpdateXpPill()
    {
        lessonRedXpLabel.text = currentLessonXp + " XP";
    }

    /// <summary>
    /// Each dot tracks one stage. Dots past the lesson length are hidden, and all are shown when no
    /// lesson is loaded. Stages already passed are sage, the current one is bright coral, and later
    /// ones are nearly transparent.
    /// </summary>
    void UpdateProgressDots(int stageIndex)
    {
        for (int i = 0; i < lessonRedProgressDots.Count; i++)
        {
            lessonRedProgressDots[i].gameObject.SetActive(currentLessonStages == null || i < currentLessonStages.Length);
            if (i < stageIndex) lessonRedProgressDots[i].color = OuzoSage;
            else if (i == stageIndex) lessonRedProgressDots[i].color = OuzoCoralBright;
            else lessonRedProgressDots[i].color = new Color(1f, 1f, 1f, 0.08f);
        }
    }

    /// <summary>
    /// Turns runs of Unicode superscript characters into a TextMeshPro &lt;sup&gt; tag holding
    /// ordinary characters, so "x²" becomes "x&lt;sup&gt;2&lt;/sup&gt;" and "10⁻³" becomes
    /// "10&lt;sup&gt;-3&lt;/sup&gt;". Null or empty input is returned unchanged.
    /// </summary>
    static string FixGlyphs(string s)
    {
        if (string.IsNullOrEmpty(s)) return s;
        return System.Text.RegularExpressions.Regex.Replace(s, @"[\u2070-\u207F\u00B2\u00B3\u00B9]+", m =>
        {
            var digits = new System.Text.StringBuilder();
            foreach (char ch in m.Value)
            {
                switch (ch)
                {
                    // The superscript 1, 2 and 3 sit outside the U+2070 block, and the signs,
                    // brackets and letters are not digits, so they are mapped by hand; the rest
                    // are offsets from superscript zero.
                    case '\u207A': digits.Append('+'); break;
                    case '\u207B': digits.Append('-'); break;
                    case '\u207C': digits.Append('='); break;
                    case '\u207D': digits.Append('('); break;
                    case '\u207E': digits.Append(')'); break;
                    case '\u207F': digits.Append('n'); break;
                    case '\u2071': digits.Append('i'); break;
                    case '²': digits.Append('2'); break;
                    case '³': digits.Append('3'); break;
                    case '¹': digits.Append('1'); break;
                    // Superscript 4 to 9 sit at matching offsets from superscript zero, so '⁵'
                    // minus '⁰' is 5 and gives '5'.
                    default: digits.Append((char)('0' + (ch - '⁰'))); break;
                }
            }
            // A whole run shares one tag, so "x⁻¹²" gives a single <sup>-12</sup> rather than
            // three separate tags.
            return "<sup>" + digits + "</sup>";
        });
    }

    /// <summary>
    /// The single entry point for showing a stage, and the order of its steps matters. It resets
    /// the wrong-answer flag, saves the resume point, renders the stage, refreshes the bookmark
    /// button and font, and only then applies exam or practice decoration over what was rendered.
    /// </summary>
    void ShowStage(int stageIndex)
    {
        practiceHadWrong = false;
        SaveLessonResume(stageIndex);
        ShowStageInner(stageIndex);
        UpdateBookmarkButton();
        ApplyGameFont(); // show/hide above called SetActive on freshly built widgets; reapply so they match
        // Exam decoration is chosen by reference equality, so it only applies while the exam's own
        // array is the one being played.
        if (examActive && currentLessonStages == examStages) ExamDecorateStage();
        else if (practicePool != null && currentLessonStages != null && stageIndex >= 0 && stageIndex < currentLessonStages.Length && currentLessonStages[stageIndex].Kind != LessonStageData.StageKind.Complete)
            lessonRedEyebrowLabel.text = "PRACTICE  ·  QUESTION " + (practiceRound * currentLessonStages.Length + stageIndex + 1);
    }

    /// <summary>
    /// Renders one stage by its kind. Each branch turns on only its own widgets and turns off the
    /// others, so whatever the previous stage left on screen is cleared.
    /// </summary>
    void ShowStageInner(int stageIndex)
    {
        if (currentLessonStages == null) return;
        // An out-of-range index is ignored, leaving the current stage on screen.
        if (stageIndex < 0 || stageIndex >= currentLessonStages.Length) return;

        currentStageIndex = stageIndex;
        // Every new stage starts unanswered, and the feedback row is cleared so the previous
        // stage's result does not carry over.
        currentStageAnsweredCorrectly = false;
        var s = currentLessonStages[stageIndex];
        lessonRedFeedbackLabel.text = "";
        lessonRedFeedbackRowPanel.color = new Color(0f, 0f, 0f, 0f);
        lessonRedFeedbackIcon.gameObject.SetActive(false);
        UpdateProgressDots(stageIndex);
        if (lessonRedScrollRect != null) lessonRedScrollRect.verticalNormalizedPosition = 1f;

        switch (s.Kind)
        {
            // A Teach stage shows the rule box only, and its Continue button is enabled at once
            // because there is nothing to answer.
            case LessonStageData.StageKind.Teach:
                lessonRedEyebrowLabel.text = s.Eyebrow;
                lessonRedTitleLabel.text = FixGlyphs(s.Title);
                lessonRedTitleLabel.color = OuzoText;
                lessonRedTitleLabel.alignment = TextAlignmentOptions.TopLeft;
                lessonRedBodyLabel.gameObject.SetActive(false);
                lessonRedVisualIconsRoot.SetActive(false);
                lessonRedVisualBigLabel.gameObject.SetActive(false);
                lessonRedInteractiveWrapper.SetActive(false);
                lessonRedRuleBoxRoot.SetActive(true);
                lessonRedRuleMainLabel.text = FixGlyphs(s.RuleMain);
                lessonRedRuleSubLabel.text = FixGlyphs(s.RuleSub);
                lessonRedChoiceListRoot.SetActive(false);
                lessonRedContinueButtonRoot.SetActive(true);
                lessonRedContinueButton.interactable = true;
                lessonRedContinueLabel.text = "Continue →";
                break;

            // A Choice stage shows optional body text and visuals with the choice list. Continue
            // starts disabled, so it only becomes usable once something outside this method
            // enables it.
            case LessonStageData.StageKind.Choice:
                lessonRedEyebrowLabel.text = s.Eyebrow;
                lessonRedTitleLabel.text = FixGlyphs(s.Title);
                lessonRedTitleLabel.color = OuzoText;
                lessonRedTitleLabel.alignment = TextAlignmentOptions.TopLeft;
                lessonRedRuleBoxRoot.SetActive(false);
                {
                    bool hasBody = !string.IsNullOrEmpty(s.BodyText);
                    lessonRedBodyLabel.gameObject.SetActive(hasBody);
                    // The font size and alignment are reset every time, because the Complete stage
                    // changes both on the same label.
                    lessonRedBodyLabel.fontSize = 34f;
                    lessonRedBodyLabel.alignment = TextAlignmentOptions.TopLeft;
                    if (hasBody) lessonRedBodyLabel.text = FixGlyphs(s.BodyText);
                }
                {
                    bool hasVisual = s.VisualObjectCount > 0;
                    lessonRedVisualIconsRoot.SetActive(hasVisual);
                    if (hasVisual)
                    {
                        // Shows the first VisualObjectCount icons and hides the rest. For example,
                        // a count of 3 with 10 icons shows 3, each set to the stage's icon kind.
                        for (int i = 0; i < lessonRedVisualIcons.Count; i++)
                        {
                            bool on = i < s.VisualObjectCount;
                            lessonRedVisualIcons[i].SetActive(on);
                            if (on) ConfigureVisualIcon(lessonRedVisualIcons[i], s.VisualIconKind);
                        }
                    }
                    bool hasBig = !string.IsNullOrEmpty(s.VisualBigText);
                    lessonRedVisualBigLabel.gameObject.SetActive(hasBig);
                    if (hasBig) lessonRedVisualBigLabel.text = s.VisualBigText;
                }
                lessonRedInteractiveWrapper.SetActive(false);
                lessonRedChoiceListRoot.SetActive(true);
                PopulateChoiceRow(s.Choices);
                lessonRedContinueButtonRoot.SetActive(true);
                lessonRedContinueButton.interactable = false;
                lessonRedContinueLabel.text = "Continue →";
                break;

            // An Interactive stage hands the stage to StartInteractiveWidget after hiding the
            // choice and visual areas.
            case LessonStageData.StageKind.Interactive:
                lessonRedEyebrowLabel.text = s.Eyebrow;
                lessonRedTitleLabel.text = FixGlyphs(s.Title);
                lessonRedTitleLabel.color = OuzoText;
                lessonRedTitleLabel.alignment = TextAlignmentOptions.TopLeft;
                lessonRedRuleBoxRoot.SetActive(false);
                {
                    bool hasBody = !string.IsNullOrEmpty(s.BodyText);
                    lessonRedBodyLabel.gameObject.SetActive(hasBody);
                    lessonRedBodyLabel.fontSize = 34f;
                    lessonRedBodyLabel.alignment = TextAlignmentOptions.TopLeft;
                    if (hasBody) lessonRedBodyLabel.text = s.BodyText;
                }
                lessonRedVisualIconsRoot.SetActive(false);
                lessonRedVisualBigLabel.gameObject.SetActive(false);
                lessonRedChoiceListRoot.SetActive(false);
                StartInteractiveWidget(s);
                // Only the widgets named below manage their own completion entirely inside the widget; every other one still needs the separate Continue button.
                if (s.WidgetKind == "PatternMachine" || s.WidgetKind == "MentalMathChain" || s.WidgetKind == "ExponentBuilder" || s.WidgetKind == "CubeLayers" || s.WidgetKind == "OrderOfOperations")
                {
                    // These widgets call StageContinueToNext themselves once genuinely finished; no separate Continue button.
                }
                else
                {
                    lessonRedContinueButtonRoot.SetActive(true);
                    lessonRedContinueButton.interactable = false;
                }
                lessonRedContinueLabel.text = "Continue →";
                break;

            // The completion card sets the lesson XP to 2, plays the unlock sound and adds 2 XP
            // through AchievementManager each time it is shown.
            case LessonStageData.StageKind.Complete:
                currentLessonXp = 2;
                SoundEffectsManager.PlayUnlock();
                // Only a real lesson marks itself done. Practice pools and exams skip the save,
                // and a missing bookmark means there is no key to write.
                if (practicePool == null && !examActive && bookmarkPathwayIndex >= 0 && !string.IsNullOrEmpty(bookmarkLessonName))
                {
                    bool wasDone = IsLessonDone(bookmarkPathwayIndex, bookmarkLessonName);
                    PlayerPrefs.SetInt(LessonDoneKey(bookmarkPathwayIndex, bookmarkLessonName), 1);
                    PlayerPrefs.Save();
                    // The progress toast only appears the first time a lesson is completed, so
                    // replaying a finished lesson does not repeat it.
                    if (!wasDone)
                    {
                        int doneNow = CompletedLessonCount(bookmarkPathwayIndex);
                        // Exactly 6 completed lessons shows the unlock message, and fewer shows
                        // the count; for example, 4 shows "4 / 6". Beyond 6, no toast is shown.
                        if (doneNow == 6)
                            ShowToast("Practice unlocked for " + PathwayNames[bookmarkPathwayIndex] + "!");
                        else if (doneNow < 6)
                            ShowToast(doneNow + " / " + 6 + " lessons done to unlock Practice");
                    }
                }
                AchievementManager.AddXp(2);
                UpdateXpPill();
                lessonRedEyebrowLabel.text = "";
                lessonRedTitleLabel.text = FixGlyphs(s.Title);
                lessonRedTitleLabel.color = OuzoTitleAccentBright;
                lessonRedTitleLabel.alignment = TextAlignmentOptions.Center;
                lessonRedBodyLabel.gameObject.SetActive(true);
                lessonRedBodyLabel.text = "You earned " + currentLessonXp + " XP.";
                lessonRedBodyLabel.fontSize = 30f;
                lessonRedBodyLabel.alignment = TextAlignmentOptions.Center;
                lessonRedVisualIconsRoot.SetActive(false);
                lessonRedVisualBigLabel.gameObject.SetActive(false);
                lessonRedInteractiveWrapper.SetActive(false);
                lessonRedRuleBoxRoot.SetActive(false);
                lessonRedChoiceListRoot.SetActive(false);
                lessonRedContinueButtonRoot.SetActive(true);
                lessonRedContinueButton.interactable = true;
                // Continue stays enabled on the completion card, labelled as the end of the
                // lesson.
                lessonRedContinueLabel.text = "Lesson Complete!";
                break;
        }
    }
}
