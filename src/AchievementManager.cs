/*
 * Tracks a fixed catalogue of achievements as integer flags in PlayerPrefs and decides which to
 * unlock from progress counters stored there. CheckAndUnlockAll reads lesson, practice, XP and
 * other counters, derives level, rank and concept counts from them, and passes each condition to
 * TryUnlock. TryUnlock sets the flag, records the display name found by FindName and adds a fixed
 * XP bonus. The eight static lists are the only catalogue: goal lookups, unlock counts, name
 * lookups and key collection all walk them in declaration order, so an id passed to TryUnlock also
 * needs a list entry to get a name and be counted. XP may be held under four different keys and is
 * read as their maximum.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Master achievement tracker. Manages 120 achievements.
/// Call AchievementManager.CheckAndUnlockAll() on the summary screen
/// to evaluate all achievement conditions at once.
/// </summary>
public static class AchievementManager
{
    /// <summary>
    /// Each unlock flag is stored under this prefix plus the achievement id, with 1 meaning
    /// unlocked; for example the flag for "lesson_5" is kept under "Achievement.lesson_5".
    /// </summary>
    private const string KeyPrefix = "Achievement.";
    /// <summary>
    /// Holds the display name of the latest unlock. It shares KeyPrefix, so an achievement with the
    /// id "LastUnlocked" would use this same key; none of the listed ids does.
    /// </summary>
    private const string LastUnlockedKey = "Achievement.LastUnlocked";

    /// <summary>
    /// Equals the sum of the eight list sizes below (25 + 20 + 15 + 15 + 15 + 10 + 10 + 10 = 120).
    /// It is also used as a lesson-count threshold inside CheckAndUnlockAll, so changing it changes
    /// that condition as well.
    /// </summary>
    public const int TotalAchievements = 120;

    // ── Achievement Lists ───────────────────────────────────

    public static readonly List<Achievement> LessonAchievements = new List<Achievement>
    {
        new Achievement { id = "lesson_1", name = "First Lesson Complete", category = Category.Lesson },
        new Achievement { id = "lesson_5", name = "Complete 5 Lessons", category = Category.Lesson },
        new Achievement { id = "lesson_10", name = "Complete 10 Lessons", category = Category.Lesson },
        new Achievement { id = "lesson_25", name = "Complete 25 Lessons", category = Category.Lesson },
        new Achievement { id = "lesson_50", name = "Complete 50 Lessons", category = Category.Lesson },
        new Achievement { id = "lesson_100", name = "Complete 100 Lessons", category = Category.Lesson },
        new Achievement { id = "subject_numbers", name = "Complete All Numbers & Operations", category = Category.Lesson },
        new Achievement { id = "subject_fractions", name = "Complete All Fractions Lessons", category = Category.Lesson },
        new Achievement { id = "subject_decimals", name = "Complete All Decimals Lessons", category = Category.Lesson },
        new Achievement { id = "subject_geometry", name = "Complete All Geometry Lessons", category = Category.Lesson },
        new Achievement { id = "subject_algebra", name = "Complete All Algebra Lessons", category = Category.Lesson },
        new Achievement { id = "subject_ratios", name = "Complete All Ratios & Proportions", category = Category.Lesson },
        new Achievement { id = "subject_measurement", name = "Complete All Measurement Lessons", category = Category.Lesson },
        new Achievement { id = "subject_data", name = "Complete All Data & Probability", category = Category.Lesson },
        new Achievement { id = "subject_integers", name = "Complete All Integers Lessons", category = Category.Lesson },
        new Achievement { id = "concepts_10", name = "Learn 10 Concepts", category = Category.Lesson },
        new Achievement { id = "concepts_25", name = "Learn 25 Concepts", category = Category.Lesson },
        new Achievement { id = "concepts_50", name = "Learn 50 Concepts", category = Category.Lesson },
        new Achievement { id = "concepts_100", name = "Learn 100 Concepts", category = Category.Lesson },
        new Achievement { id = "complete_every_subject", name = "Complete Every Subject", category = Category.Lesson },
        new Achievement { id = "lesson_master", name = "Lesson Master", category = Category.Lesson },
        new Achievement { id = "tower_scholar", name = "Tower Scholar", category = Category.Lesson },
        new Achievement { id = "ancient_knowledge", name = "Ancient Knowledge", category = Category.Lesson },
        new Achievement { id = "grand_wizard_student", name = "Grand Wizard Student", category = Category.Lesson },
        new Achievement { id = "tower_maniac", name = "Tower Maniac", category = Category.Lesson },
    };

    /// <summary>
    /// Order inside each list matters: GetNextLocked and GetNextSingleGoal return the first entry
    /// whose flag is still 0, so the entry placed first is the one offered as the next goal.
    /// </summary>
    public static readonly List<Achievement> PracticeAchievements = new List<Achievement>
    {
        new Achievement { id = "problem_1", name = "Solve First Problem", category = Category.Practice },
        new Achievement { id = "problem_25", name = "Solve 25 Problems", category = Category.Practice },
        new Achievement { id = "problem_50", name = "Solve 50 Problems", category = Category.Practice },
        new Achievement { id = "problem_100", name = "Solve 100 Problems", category = Category.Practice },
        new Achievement { id = "problem_250", name = "Solve 250 Problems", category = Category.Practice },
        new Achievement { id = "problem_500", name = "Solve 500 Problems", category = Category.Practice },
        new Achievement { id = "problem_1000", name = "Solve 1,000 Problems", category = Category.Practice },
        new Achievement { id = "problem_2500", name = "Solve 2,500 Problems", category = Category.Practice },
        new Achievement { id = "problem_5000", name = "Solve 5,000 Problems", category = Category.Practice },
        new Achievement { id = "problem_10000", name = "Solve 10,000 Problems", category = Category.Practice },
        new Achievement { id = "streak_5", name = "Correct Answer Streak 5", category = Category.Practice },
        new Achievement { id = "streak_10", name = "Correct Answer Streak 10", category = Category.Practice },
        new Achievement { id = "streak_25", name = "Correct Answer Streak 25", category = Category.Practice },
        new Achievement { id = "streak_50", name = "Correct Answer Streak 50", category = Category.Practice },
        new Achievement { id = "streak_100", name = "Correct Answer Streak 100", category = Category.Practice },
        new Achievement { id = "problem_crusher", name = "Problem Crusher", category = Category.Practice },
        new Achievement { id = "endless_solver", name = "Endless Solver", category = Category.Practice },
        new Achievement { id = "math_machine", name = "Math Machine", category = Category.Practice },
        new Achievement { id = "calculator_brain", name = "Calculator Brain", category = Category.Practice },
        new Achievement { id = "legendary_solver", name = "Legendary Problem Solver", category = Category.Practice },
    };

    /// <summary>
    /// The level entries are checked against totalXp / 100 in CheckAndUnlockAll, so "Reach Level 5"
    /// needs 500 XP and "Reach Level 100" needs 10,000 XP.
    /// </summary>
    public static readonly List<Achievement> XpAchievements = new List<Achievement>
    {
        new Achievement { id = "first_xp", name = "Gain First XP", category = Category.XP },
        new Achievement { id = "level_5", name = "Reach Level 5", category = Category.XP },
        new Achievement { id = "level_10", name = "Reach Level 10", category = Category.XP },
        new Achievement { id = "level_20", name = "Reach Level 20", category = Category.XP },
        new Achievement { id = "level_30", name = "Reach Level 30", category = Category.XP },
        new Achievement { id = "level_50", name = "Reach Level 50", category = Category.XP },
        new Achievement { id = "level_75", name = "Reach Level 75", category = Category.XP },
        new Achievement { id = "level_100", name = "Reach Level 100", category = Category.XP },
        new Achievement { id = "xp_1000", name = "Earn 1,000 XP", category = Category.XP },
        new Achievement { id = "xp_5000", name = "Earn 5,000 XP", category = Category.XP },
        new Achievement { id = "xp_10000", name = "Earn 10,000 XP", category = Category.XP },
        new Achievement { id = "xp_25000", name = "Earn 25,000 XP", category = Category.XP },
        new Achievement { id = "xp_50000", name = "Earn 50,000 XP", category = Category.XP },
        new Achievement { id = "xp_collector", name = "XP Collector", category = Category.XP },
        new Achievement { id = "infinite_potential", name = "Infinite Potential", category = Category.XP },
    };

    /// <summary>
    /// Only the apprentice and adept entries and tower_conqueror depend on the rank computed by
    /// GetRank; the other entries here read flags and counters stored elsewhere, and rank_novice is
    /// unconditional.
    /// </summary>
    public static readonly List<Achievement> RankAchievements = new List<Achievement>
    {
        new Achievement { id = "rank_novice", name = "Reach Novice Rank", category = Category.Rank },
        new Achievement { id = "rank_apprentice", name = "Reach Apprentice Rank", category = Category.Rank },
        new Achievement { id = "rank_adept", name = "Reach Adept Rank", category = Category.Rank },
        new Achievement { id = "rank_scholar", name = "Reach Scholar Rank", category = Category.Rank },
        new Achievement { id = "rank_mage", name = "Reach Mage Rank", category = Category.Rank },
        new Achievement { id = "rank_archmage", name = "Reach Archmage Rank", category = Category.Rank },
        new Achievement { id = "rank_sage", name = "Reach Tower Sage Rank", category = Category.Rank },
        new Achievement { id = "rank_grandwizard", name = "Reach Grand Wizard Rank", category = Category.Rank },
        new Achievement { id = "rank_towermaniac", name = "Reach Tower Maniac Rank", category = Category.Rank },
        new Achievement { id = "first_assessment", name = "Take First Assessment", category = Category.Rank },
        new Achievement { id = "improve_score", name = "Improve Assessment Score", category = Category.Rank },
        new Achievement { id = "gain_5_ranks", name = "Gain 5 Ranks", category = Category.Rank },
        new Achievement { id = "gain_10_ranks", name = "Gain 10 Ranks", category = Category.Rank },
        new Achievement { id = "assessment_champion", name = "Assessment Champion", category = Category.Rank },
        new Achievement { id = "tower_conqueror", name = "Tower Conqueror", category = Category.Rank },
    };

    /// <summary>
    /// All five accuracy-percentage entries read the same float key, so sharp_mind,
    /// precision_wizard, crystal_clear and error_free unlock in the same pass as accuracy_80, 90,
    /// 95 and 100 respectively.
    /// </summary>
    public static readonly List<Achievement> AccuracyAchievements = new List<Achievement>
    {
        new Achievement { id = "accuracy_70", name = "Reach 70% Accuracy", category = Category.Accuracy },
        new Achievement { id = "accuracy_80", name = "Reach 80% Accuracy", category = Category.Accuracy },
        new Achievement { id = "accuracy_90", name = "Reach 90% Accuracy", category = Category.Accuracy },
        new Achievement { id = "accuracy_95", name = "Reach 95% Accuracy", category = Category.Accuracy },
        new Achievement { id = "accuracy_100", name = "Reach 100% Accuracy", category = Category.Accuracy },
        new Achievement { id = "perfect_lesson", name = "Score Perfect on a Lesson", category = Category.Accuracy },
        new Achievement { id = "perfect_5", name = "Score Perfect 5 Times", category = Category.Accuracy },
        new Achievement { id = "perfect_10", name = "Score Perfect 10 Times", category = Category.Accuracy },
        new Achievement { id = "perfect_25", name = "Score Perfect 25 Times", category = Category.Accuracy },
        new Achievement { id = "no_mistakes_today", name = "No Mistakes Today", category = Category.Accuracy },
        new Achievement { id = "sharp_mind", name = "Sharp Mind", category = Category.Accuracy },
        new Achievement { id = "precision_wizard", name = "Precision Wizard", category = Category.Accuracy },
        new Achievement { id = "crystal_clear", name = "Crystal Clear Thinking", category = Category.Accuracy },
        new Achievement { id = "error_free", name = "Error Free", category = Category.Accuracy },
        new Achievement { id = "perfectionist", name = "Perfectionist", category = Category.Accuracy },
    };

    /// <summary>
    /// This list holds both Fishing and Hint category entries; Category has nine values but there
    /// are eight lists, so Fishing entries live here.
    /// </summary>
    public static readonly List<Achievement> HintAchievements = new List<Achievement>
    {
        new Achievement { id = "first_fish", name = "Catch First Fish", category = Category.Fishing },
        new Achievement { id = "fish_10", name = "Catch 10 Fish", category = Category.Fishing },
        new Achievement { id = "fish_50", name = "Catch 50 Fish", category = Category.Fishing },
        new Achievement { id = "fish_100", name = "Catch 100 Fish", category = Category.Fishing },
        new Achievement { id = "first_hint_ticket", name = "Earn First Hint Ticket", category = Category.Hint },
        new Achievement { id = "hint_tickets_10", name = "Earn 10 Hint Tickets", category = Category.Hint },
        new Achievement { id = "first_hint", name = "Use First Hint", category = Category.Hint },
        new Achievement { id = "use_25_hints", name = "Use 25 Hints", category = Category.Hint },
        new Achievement { id = "crystal_collector", name = "Crystal Collector", category = Category.Hint },
        new Achievement { id = "helpful_wizard", name = "Helpful Wizard", category = Category.Hint },
    };

    /// <summary>
    /// curious_mind (10 entries) and library_explorer (75 entries) add thresholds between the
    /// numbered ones, while unlock_every_subject is driven by a stored flag rather than by the
    /// read-entry count.
    /// </summary>
    public static readonly List<Achievement> GlossaryAchievements = new List<Achievement>
    {
        new Achievement { id = "open_glossary", name = "Open Glossary", category = Category.Glossary },
        new Achievement { id = "first_glossary_entry", name = "Read First Glossary Entry", category = Category.Glossary },
        new Achievement { id = "glossary_25", name = "Read 25 Entries", category = Category.Glossary },
        new Achievement { id = "glossary_50", name = "Read 50 Entries", category = Category.Glossary },
        new Achievement { id = "glossary_100", name = "Read 100 Entries", category = Category.Glossary },
        new Achievement { id = "unlock_every_subject", name = "Unlock Every Subject", category = Category.Glossary },
        new Achievement { id = "curious_mind", name = "Curious Mind", category = Category.Glossary },
        new Achievement { id = "knowledge_hunter", name = "Knowledge Hunter", category = Category.Glossary },
        new Achievement { id = "library_explorer", name = "Ancient Library Explorer", category = Category.Glossary },
        new Achievement { id = "walking_encyclopedia", name = "Walking Encyclopedia", category = Category.Glossary },
    };

    /// <summary>
    /// ultimate_slime is the only entry here that combines two conditions: ten unlocked accessories
    /// and the color-change flag.
    /// </summary>
    public static readonly List<Achievement> CustomizationAchievements = new List<Achievement>
    {
        new Achievement { id = "change_slime_color", name = "Change Slime Color", category = Category.Customization },
        new Achievement { id = "first_accessory", name = "Unlock First Accessory", category = Category.Customization },
        new Achievement { id = "accessories_5", name = "Unlock 5 Accessories", category = Category.Customization },
        new Achievement { id = "accessories_10", name = "Unlock 10 Accessories", category = Category.Customization },
        new Achievement { id = "first_slime_style", name = "Create First Slime Style", category = Category.Customization },
        new Achievement { id = "fashion_wizard", name = "Fashion Wizard", category = Category.Customization },
        new Achievement { id = "purple_perfection", name = "Purple Perfection", category = Category.Customization },
        new Achievement { id = "accessory_collector", name = "Accessory Collector", category = Category.Customization },
        new Achievement { id = "ultimate_slime", name = "Ultimate Slime", category = Category.Customization },
        new Achievement { id = "master_of_style", name = "Master of Style", category = Category.Customization },
    };

    /// <summary>
    /// Plain catalogue entry: id forms the PlayerPrefs key and is what FindName matches, and name
    /// is the text that goal and last-unlocked queries hand back to callers.
    /// </summary>
    public class Achievement
    {
        /// <summary>
        /// Appended to KeyPrefix to build the flag key, so renaming an id after players have saved
        /// progress leaves their old flag under the old key, where nothing here reads it.
        /// </summary>
        public string id;
        public string name;
        /// <summary>
        /// Set on every entry, but no method in this class reads it.
        /// </summary>
        public Category category;
    }

    /// <summary>
    /// Hint and Fishing are separate values even though their achievements share HintAchievements.
    /// </summary>
    public enum Category
    {
        Lesson,
        Practice,
        XP,
        Rank,
        Accuracy,
        Hint,
        Fishing,
        Glossary,
        Customization
    }

    /// <summary>
    /// Added to ProfileTotalXP by TryUnlock for each newly unlocked achievement, so a pass that
    /// unlocks 4 achievements adds 20 XP.
    /// </summary>
    private const int XpPerAchievement = 5;

    /// <summary>
    /// Evaluate all achievement conditions and unlock any that are newly met.
    /// Returns the total number of unlocked achievements after this call.
    /// </summary>
    public static int CheckAndUnlockAll()
    {
        // Read once before any unlocks. The bonus XP that TryUnlock adds during this pass is not
        // reflected here, so an XP or level achievement that the bonus alone would reach unlocks
        // on the next call.
        int totalXp = GetTotalXp();
        // Level is whole hundreds of XP: 1,249 XP gives level 12, and anything under 100 XP is
        // level 0.
        int currentLevel = totalXp / 100;
        // Counts completed-lesson flags across all nine subjects, lessons 1 to 50 in each.
        int lessonsCompleted = GetLessonsCompleted();
        int problemsSolved = GetTotalProblemsCompleted();
        // Counters read from PlayerPrefs default to 0 when the key is missing, which leaves the
        // achievements that depend on them locked.
        int bestStreak = PlayerPrefs.GetInt("BestStreak", 0);
        int hintsUsed = PlayerPrefs.GetInt("TotalHintsUsed", 0);
        // Rank is recomputed from the lesson and problem totals on each call rather than read from
        // storage.
        string currentRank = GetRank(lessonsCompleted, problemsSolved);
        // Concepts are taken as three per completed lesson, so 4 lessons give 12 concepts and
        // unlock concepts_10, while 34 lessons give 102 and unlock concepts_100.
        int conceptsLearned = lessonsCompleted * 3;

        // Lesson achievements (25)
        TryUnlock("lesson_1", lessonsCompleted >= 1);
        TryUnlock("lesson_5", lessonsCompleted >= 5);
        TryUnlock("lesson_10", lessonsCompleted >= 10);
        TryUnlock("lesson_25", lessonsCompleted >= 25);
        TryUnlock("lesson_50", lessonsCompleted >= 50);
        TryUnlock("lesson_100", lessonsCompleted >= 100);
        // Subject counts only look at lessons 1 to 20 of that subject, so any seven completed
        // lessons in that range meet the threshold.
        TryUnlock("subject_numbers", GetSubjectLessons("numbers-and-operations") >= 7);
        TryUnlock("subject_fractions", GetSubjectLessons("fractions") >= 7);
        TryUnlock("subject_decimals", GetSubjectLessons("decimals") >= 7);
        TryUnlock("subject_geometry", GetSubjectLessons("geometry") >= 7);
        TryUnlock("subject_algebra", GetSubjectLessons("algebra") >= 7);
        TryUnlock("subject_ratios", GetSubjectLessons("ratios-and-proportions") >= 7);
        TryUnlock("subject_measurement", GetSubjectLessons("measurement") >= 7);
        TryUnlock("subject_data", GetSubjectLessons("data-and-probability") >= 7);
        TryUnlock("subject_integers", GetSubjectLessons("integers-and-number-theory") >= 7);
        TryUnlock("concepts_10", conceptsLearned >= 10);
        TryUnlock("concepts_25", conceptsLearned >= 25);
        TryUnlock("concepts_50", conceptsLearned >= 50);
        TryUnlock("concepts_100", conceptsLearned >= 100);
        TryUnlock("complete_every_subject",
            GetSubjectLessons("numbers-and-operations") >= 7
            && GetSubjectLessons("fractions") >= 7
            && GetSubjectLessons("decimals") >= 7);
        // These thresholds overlap the ones above: 100 completed lessons unlock lesson_100 and
        // grand_wizard_student in the same pass.
        TryUnlock("lesson_master", lessonsCompleted >= 30);
        TryUnlock("tower_scholar", lessonsCompleted >= 60);
        TryUnlock("ancient_knowledge", lessonsCompleted >= 80);
        TryUnlock("grand_wizard_student", lessonsCompleted >= 100);
        TryUnlock("tower_maniac", lessonsCompleted >= TotalAchievements);

        // Practice achievements (20)
        TryUnlock("problem_1", problemsSolved >= 1);
        TryUnlock("problem_25", problemsSolved >= 25);
        TryUnlock("problem_50", problemsSolved >= 50);
        TryUnlock("problem_100", problemsSolved >= 100);
        TryUnlock("problem_250", problemsSolved >= 250);
        TryUnlock("problem_500", problemsSolved >= 500);
        TryUnlock("problem_1000", problemsSolved >= 1000);
        TryUnlock("problem_2500", problemsSolved >= 2500);
        TryUnlock("problem_5000", problemsSolved >= 5000);
        TryUnlock("problem_10000", problemsSolved >= 10000);
        // bestStreak is the stored best rather than the current run, so these conditions stay met
        // after a streak ends.
        TryUnlock("streak_5", bestStreak >= 5);
        TryUnlock("streak_10", bestStreak >= 10);
        TryUnlock("streak_25", bestStreak >= 25);
        TryUnlock("streak_50", bestStreak >= 50);
        TryUnlock("streak_100", bestStreak >= 100);
        // These five repeat the problem_500 to problem_10000 thresholds, so each pair unlocks in
        // the same pass.
        TryUnlock("problem_crusher", problemsSolved >= 500);
        TryUnlock("endless_solver", problemsSolved >= 1000);
        TryUnlock("math_machine", problemsSolved >= 2500);
        TryUnlock("calculator_brain", problemsSolved >= 5000);
        TryUnlock("legendary_solver", problemsSolved >= 10000);

        // XP achievements (15)
        TryUnlock("first_xp", totalXp >= 1);
        // Levels come from the integer division above: 2,999 XP is level 29 and misses level_30
        // until 3,000 XP.
        TryUnlock("level_5", currentLevel >= 5);
        TryUnlock("level_10", currentLevel >= 10);
        TryUnlock("level_20", currentLevel >= 20);
        TryUnlock("level_30", currentLevel >= 30);
        TryUnlock("level_50", currentLevel >= 50);
        TryUnlock("level_75", currentLevel >= 75);
        TryUnlock("level_100", currentLevel >= 100);
        TryUnlock("xp_1000", totalXp >= 1000);
        TryUnlock("xp_5000", totalXp >= 5000);
        TryUnlock("xp_10000", totalXp >= 10000);
        TryUnlock("xp_25000", totalXp >= 25000);
        TryUnlock("xp_50000", totalXp >= 50000);
        // Same threshold as xp_10000, and infinite_potential below matches level_100, so each pair
        // unlocks together.
        TryUnlock("xp_collector", totalXp >= 10000);
        TryUnlock("infinite_potential", currentLevel >= 100);

        // Rank achievements (15)
        TryUnlock("rank_novice", true);
        // rank_novice above is passed true and unlocks on the first call. Apprentice is also met
        // when the rank is already Adept, so reaching Adept directly unlocks both in one pass.
        TryUnlock("rank_apprentice", currentRank == "Apprentice" || currentRank == "Adept");
        TryUnlock("rank_adept", currentRank == "Adept");
        // These six rank flags are written elsewhere and must hold exactly 1; any other stored
        // value leaves them locked.
        TryUnlock("rank_scholar", PlayerPrefs.GetInt("Rank_Scholar", 0) == 1);
        TryUnlock("rank_mage", PlayerPrefs.GetInt("Rank_Mage", 0) == 1);
        TryUnlock("rank_archmage", PlayerPrefs.GetInt("Rank_Archmage", 0) == 1);
        TryUnlock("rank_sage", PlayerPrefs.GetInt("Rank_Sage", 0) == 1);
        TryUnlock("rank_grandwizard", PlayerPrefs.GetInt("Rank_GrandWizard", 0) == 1);
        TryUnlock("rank_towermaniac", PlayerPrefs.GetInt("Rank_TowerManiac", 0) == 1);
        TryUnlock("first_assessment", PlayerPrefs.GetInt("AssessmentsTaken", 0) >= 1);
        TryUnlock("improve_score", PlayerPrefs.GetInt("AssessmentImproved", 0) == 1);
        // RanksGained is read twice with two thresholds; a stored 7 unlocks gain_5_ranks only.
        TryUnlock("gain_5_ranks", PlayerPrefs.GetInt("RanksGained", 0) >= 5);
        TryUnlock("gain_10_ranks", PlayerPrefs.GetInt("RanksGained", 0) >= 10);
        TryUnlock("assessment_champion", PlayerPrefs.GetInt("AssessmentsTaken", 0) >= 10);
        // Needs the computed Adept rank (at least 9 lessons and 100 problems) and also 1,000
        // solved problems.
        TryUnlock("tower_conqueror", currentRank == "Adept" && problemsSolved >= 1000);

        // Accuracy achievements (15)
        TryUnlock("accuracy_70", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 70f);
        // OverallAccuracy is read again for each condition and compared with percentages, so a
        // stored 92.5 unlocks the 70, 80 and 90 entries but not 95.
        TryUnlock("accuracy_80", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 80f);
        TryUnlock("accuracy_90", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 90f);
        TryUnlock("accuracy_95", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 95f);
        // A value of exactly 100f counts; anything below it, such as 99.99, does not.
        TryUnlock("accuracy_100", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 100f);
        TryUnlock("perfect_lesson", PlayerPrefs.GetInt("PerfectLessons", 0) >= 1);
        TryUnlock("perfect_5", PlayerPrefs.GetInt("PerfectLessons", 0) >= 5);
        TryUnlock("perfect_10", PlayerPrefs.GetInt("PerfectLessons", 0) >= 10);
        TryUnlock("perfect_25", PlayerPrefs.GetInt("PerfectLessons", 0) >= 25);
        // Both daily keys default to 0, so the second check keeps this locked until at least one
        // correct answer is recorded; 0 mistakes with 1 correct answer is enough.
        TryUnlock("no_mistakes_today", PlayerPrefs.GetInt("DailyMistakes", 0) == 0 && PlayerPrefs.GetInt("DailyCorrectAnswers", 0) > 0);
        TryUnlock("sharp_mind", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 80f);
        TryUnlock("precision_wizard", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 90f);
        TryUnlock("crystal_clear", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 95f);
        TryUnlock("error_free", PlayerPrefs.GetFloat("OverallAccuracy", 0f) >= 100f);
        TryUnlock("perfectionist", PlayerPrefs.GetInt("PerfectLessons", 0) >= 25);

        // Fishing / Hint achievements (10)
        TryUnlock("first_fish", PlayerPrefs.GetInt("FishCaught", 0) >= 1);
        TryUnlock("fish_10", PlayerPrefs.GetInt("FishCaught", 0) >= 10);
        TryUnlock("fish_50", PlayerPrefs.GetInt("FishCaught", 0) >= 50);
        TryUnlock("fish_100", PlayerPrefs.GetInt("FishCaught", 0) >= 100);
        // The same ticket counter also drives crystal_collector below, at a threshold of 50.
        TryUnlock("first_hint_ticket", PlayerPrefs.GetInt("HintTicketsEarned", 0) >= 1);
        TryUnlock("hint_tickets_10", PlayerPrefs.GetInt("HintTicketsEarned", 0) >= 10);
        // Hint achievements use the hintsUsed value read at the start, and helpful_wizard below
        // repeats the 25-hint threshold.
        TryUnlock("first_hint", hintsUsed >= 1);
        TryUnlock("use_25_hints", hintsUsed >= 25);
        TryUnlock("crystal_collector", PlayerPrefs.GetInt("HintTicketsEarned", 0) >= 50);
        TryUnlock("helpful_wizard", hintsUsed >= 25);

        // Glossary achievements (10)
        TryUnlock("open_glossary", PlayerPrefs.GetInt("GlossaryOpened", 0) >= 1);
        // GlossaryEntriesRead feeds seven conditions here; a stored 60 unlocks the 1, 10, 25 and
        // 50 entries but not 75 or 100.
        TryUnlock("first_glossary_entry", PlayerPrefs.GetInt("GlossaryEntriesRead", 0) >= 1);
        TryUnlock("glossary_25", PlayerPrefs.GetInt("GlossaryEntriesRead", 0) >= 25);
        TryUnlock("glossary_50", PlayerPrefs.GetInt("GlossaryEntriesRead", 0) >= 50);
        TryUnlock("glossary_100", PlayerPrefs.GetInt("GlossaryEntriesRead", 0) >= 100);
        // Requires the stored flag to be exactly 1.
        TryUnlock("unlock_every_subject", PlayerPrefs.GetInt("AllSubjectsUnlocked", 0) == 1);
        TryUnlock("curious_mind", PlayerPrefs.GetInt("GlossaryEntriesRead", 0) >= 10);
        TryUnlock("knowledge_hunter", PlayerPrefs.GetInt("GlossaryEntriesRead", 0) >= 50);
        TryUnlock("library_explorer", PlayerPrefs.GetInt("GlossaryEntriesRead", 0) >= 75);
        TryUnlock("walking_encyclopedia", PlayerPrefs.GetInt("GlossaryEntriesRead", 0) >= 100);

        // Customization achievements (10)
        TryUnlock("change_slime_color", PlayerPrefs.GetInt("SlimeColorChanged", 0) == 1);
        // AccessoriesUnlocked feeds five conditions below, so fashion_wizard unlocks together with
        // accessories_5 and accessory_collector together with accessories_10.
        TryUnlock("first_accessory", PlayerPrefs.GetInt("AccessoriesUnlocked", 0) >= 1);
        TryUnlock("accessories_5", PlayerPrefs.GetInt("AccessoriesUnlocked", 0) >= 5);
        TryUnlock("accessories_10", PlayerPrefs.GetInt("AccessoriesUnlocked", 0) >= 10);
        TryUnlock("first_slime_style", PlayerPrefs.GetInt("SlimeStylesCreated", 0) >= 1);
        TryUnlock("fashion_wizard", PlayerPrefs.GetInt("AccessoriesUnlocked", 0) >= 5);
        TryUnlock("purple_perfection", PlayerPrefs.GetInt("PurpleSlimeUnlocked", 0) == 1);
        TryUnlock("accessory_collector", PlayerPrefs.GetInt("AccessoriesUnlocked", 0) >= 10);
        // Both parts must hold in the same pass: 10 accessories without the color-change flag
        // leave this locked.
        TryUnlock("ultimate_slime",
            PlayerPrefs.GetInt("AccessoriesUnlocked", 0) >= 10
            && PlayerPrefs.GetInt("SlimeColorChanged", 0) == 1);
        TryUnlock("master_of_style", PlayerPrefs.GetInt("SlimeStylesCreated", 0) >= 5);

        // Each unlock has already saved; this final save runs even when the pass unlocked nothing.
        PlayerPrefs.Save();
        // Counts flags from storage rather than this pass's unlocks, so the result includes
        // achievements unlocked on earlier calls.
        return GetUnlockedCount();
    }

    /// <summary>
    /// Returns the name of the most recently unlocked achievement, or empty string.
    /// </summary>
    public static string GetLastUnlockedName()
    {
        // Gives the empty default until the first unlock, because TryUnlock only writes this key
        // when FindName returns a name.
        return PlayerPrefs.GetString(LastUnlockedKey, "");
    }

    /// <summary>
    /// Returns the next achievement goal name per category using simple order logic.
    /// </summary>
    public static string[] GetNextGoals()
    {
        // Slots follow the order of the lists below: 0 lesson, 1 practice, 2 XP, 3 rank; the other
        // four categories are not included.
        var goals = new string[4];
        var lists = new List<Achievement>[]
        {
            LessonAchievements, PracticeAchievements, XpAchievements, RankAchievements
        };

        // The bound of 4 matches both array lengths, so adding a category needs all three changed
        // together.
        for (int i = 0; i < 4; i++)
        {
            goals[i] = GetNextLocked(lists[i]);
        }

        return goals;
    }

    /// <summary>
    /// Walks the list in declaration order and returns the first name whose flag is 0. Any nonzero
    /// stored value counts as done here, whereas GetUnlockedCount and IsUnlocked require exactly 1.
    /// An empty or fully unlocked list gives "All Complete!".
    /// </summary>
    private static string GetNextLocked(List<Achievement> list)
    {
        foreach (var ach in list)
        {
            if (PlayerPrefs.GetInt(KeyPrefix + ach.id, 0) == 0)
            {
                return ach.name;
            }
        }
        return "All Complete!";
    }

    /// <summary>
    /// Returns the next single locked achievement goal name across all categories.
    /// </summary>
    public static string GetNextSingleGoal()
    {
        // Categories are visited in this order, so a locked lesson achievement is always offered
        // before anything in a later category, even if the later one is closer to being met.
        var allLists = new List<Achievement>[]
        {
            LessonAchievements, PracticeAchievements, XpAchievements, RankAchievements,
            AccuracyAchievements, HintAchievements, GlossaryAchievements, CustomizationAchievements
        };
        foreach (var list in allLists)
        {
            foreach (var ach in list)
            {
                if (PlayerPrefs.GetInt(KeyPrefix + ach.id, 0) == 0)
                {
                    return ach.name;
                }
            }
        }
        return "All Complete!";
    }

    /// <summary>
    /// Reads all 120 flags on every call and counts only a stored value of exactly 1.
    /// </summary>
    public static int GetUnlockedCount()
    {
        int count = 0;
        var allLists = new List<Achievement>[]
        {
            LessonAchievements, PracticeAchievements, XpAchievements, RankAchievements,
            AccuracyAchievements, HintAchievements, GlossaryAchievements, CustomizationAchievements
        };
        foreach (var list in allLists)
        {
            foreach (var ach in list)
            {
                if (PlayerPrefs.GetInt(KeyPrefix + ach.id, 0) == 1)
                {
                    count++;
                }
            }
        }
        return count;
    }

    /// <summary>
    /// Accepts any id, including ones not in the lists; an unknown id reads as the default 0 and
    /// returns false.
    /// </summary>
    public static bool IsUnlocked(string id)
    {
        return PlayerPrefs.GetInt(KeyPrefix + id, 0) == 1;
    }

    // ── Try unlock with XP bonus ────────────────────────────

    private static void TryUnlock(string id, bool condition)
    {
        // The flag check means a repeated call for an already unlocked id grants no second XP
        // bonus and leaves LastUnlocked unchanged.
        if (condition && PlayerPrefs.GetInt(KeyPrefix + id, 0) == 0)
        {
            PlayerPrefs.SetInt(KeyPrefix + id, 1);
            // If the id is in no list, FindName returns an empty name and LastUnlocked keeps its
            // previous value, but the flag and XP bonus are still written.
            string name = FindName(id);
            if (!string.IsNullOrEmpty(name))
            {
                PlayerPrefs.SetString(LastUnlockedKey, name);
            }
            // The bonus is added to the maximum across the four XP keys: with ProfileTotalXP 200
            // and TotalXP 350, ProfileTotalXP becomes 355.
            PlayerPrefs.SetInt("ProfileTotalXP", GetTotalXp() + XpPerAchievement);
            // Writes each unlock to disk immediately instead of waiting for the save at the end of
            // CheckAndUnlockAll.
            PlayerPrefs.Save();
        }
    }

    /// <summary>Collects the PlayerPrefs keys of all achievement unlock flags.</summary>
    public static void CollectProgressKeys(List<string> keys)
    {
        // Appends to the caller's list without clearing it, adding 120 keys in list order; the
        // LastUnlocked key and the XP keys are not included.
        var allLists = new List<Achievement>[]
        {
            LessonAchievements, PracticeAchievements, XpAchievements, RankAchievements,
            AccuracyAchievements, HintAchievements, GlossaryAchievements, CustomizationAchievements
        };
        foreach (var list in allLists)
        {
            foreach (var ach in list)
            {
                keys.Add(KeyPrefix + ach.id);
            }
        }
    }

    private static string FindName(string id)
    {
        // Linear search over every list; the first match wins, and an unknown id returns the empty
        // string.
        var allLists = new List<Achievement>[]
        {
            LessonAchievements, PracticeAchievements, XpAchievements, RankAchievements,
            AccuracyAchievements, HintAchievements, GlossaryAchievements, CustomizationAchievements
        };
        foreach (var list in allLists)
        {
            foreach (var ach in list)
            {
                if (ach.id == id) return ach.name;
            }
        }
        return "";
    }

    // ── XP helpers ──────────────────────────────────────────

    private static int GetTotalXp()
    {
        // XP may be stored under any of these four keys; the largest value is taken as the total
        // and smaller values in the other keys are ignored.
        int xp = PlayerPrefs.GetInt("ProfileTotalXP", 0);
        xp = Mathf.Max(xp, PlayerPrefs.GetInt("TotalXP", 0));
        xp = Mathf.Max(xp, PlayerPrefs.GetInt("totalSavedXP", 0));
        xp = Mathf.Max(xp, PlayerPrefs.GetInt("TotalSavedXP", 0));
        // Clamps to 0, so negative values under every key still yield 0.
        return Mathf.Max(0, xp);
    }

    /// <summary>Add XP and save (safe to call from any script after a reward action).</summary>
    public static void AddXp(int amount)
    {
        // A zero amount returns early and skips the save.
        if (amount == 0) return;
        int current = GetTotalXp();
        // Negative amounts subtract, with the result floored at 0: 30 XP with amount -50 stores 0.
        // Only ProfileTotalXP is written, and reads take the maximum of four keys, so with TotalXP
        // at 300 and ProfileTotalXP at 300, AddXp(-100) stores 200 but GetTotalXp still returns
        // 300.
        PlayerPrefs.SetInt("ProfileTotalXP", Mathf.Max(0, current + amount));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Lesson flags are keyed as this prefix, the subject id, a dot and the lesson number; subject
    /// "fractions" lesson 3 gives this prefix followed by "fractions.3".
    /// </summary>
    private const string LessonCompletedPrefsPrefix = "ExamplesLessonCompleted.v1.";

    /// <summary>
    /// The nine subject ids used in both lesson keys and practice keys; GetLessonsCompleted and
    /// GetTotalProblemsCompleted iterate them in this order.
    /// </summary>
    private static readonly string[] SubjectIds =
    {
        "numbers-and-operations", "fractions", "decimals", "geometry", "algebra",
        "ratios-and-proportions", "measurement", "data-and-probability", "integers-and-number-theory"
    };

    /// <summary>
    /// Only a stored value of exactly 1 counts as complete; a missing key reads as 0.
    /// </summary>
    private static bool IsLessonComplete(string subjectId, int lessonNumber)
    {
        return PlayerPrefs.GetInt(
            string.Format("{0}{1}.{2}", LessonCompletedPrefsPrefix, subjectId, lessonNumber),
            0) == 1;
    }

    /// <summary>
    /// Makes 9 × 50 = 450 PlayerPrefs reads per call, so the result ranges from 0 to 450.
    /// </summary>
    private static int GetLessonsCompleted()
    {
        int count = 0;
        // Lesson numbers 1 to 50 are checked in each subject.
        foreach (string subjectId in SubjectIds)
        for (int i = 1; i <= 50; i++)
        {
            if (IsLessonComplete(subjectId, i)) count++;
        }
        return count;
    }

    /// <summary>
    /// Looks only at lessons 1 to 20, a narrower range than GetLessonsCompleted, so a completed
    /// lesson 25 counts toward the overall total but not toward its subject.
    /// </summary>
    private static int GetSubjectLessons(string subjectId)
    {
        int count = 0;
        for (int i = 1; i <= 20; i++)
        {
            if (IsLessonComplete(subjectId, i)) count++;
        }
        return count;
    }

    /// <summary>
    /// Sums the stored values rather than counting keys, so a key holding 3 adds 3 to the total; at
    /// most 450 keys are read.
    /// </summary>
    private static int GetTotalProblemsCompleted()
    {
        int total = 0;
        foreach (string subjectId in SubjectIds)
        for (int i = 1; i <= 50; i++)
        {
            // The subject appears twice in the final key, for example
            // "PracticeProgress.fractions.fractions.4.Completed".
            string key = string.Format("{0}.{1}", subjectId, i);
            total += PlayerPrefs.GetInt("PracticeProgress." + subjectId + "." + key + ".Completed", 0);
        }
        return total;
    }

    /// <summary>
    /// Checked from the highest rank down, and both thresholds of a rank must hold: 12 lessons with
    /// 80 problems fails Adept and returns Apprentice, while 4 lessons with 500 problems returns
    /// Novice.
    /// </summary>
    private static string GetRank(int lessons, int problems)
    {
        if (lessons >= 9 && problems >= 100) return "Adept";
        if (lessons >= 5 && problems >= 50) return "Apprentice";
        return "Novice";
    }
}
