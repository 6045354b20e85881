/*
 * Drives the profile panel's XP and level display, title-unlock notifications, colour and position
 * constants for the notification UI, and loading of its sprites from Resources. UpdateProfileStats
 * reads the saved XP through GetSavedTotalXp, derives the level from XpPerLevel and writes both
 * the compact and popup texts and the bar fill. It then hands the level to CheckForNewTitle, which
 * queues one notification per newly reached title and persists how far it has notified in
 * PlayerPrefs, before refreshing hat locks. EnsureSprites fills each still-null sprite field
 * through LoadSpriteAtPath, and the letter sprites it gathers with LoadNamedSprites are laid out
 * by CreateLetterRow.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public sealed partial class ProfileAvatarUI : MonoBehaviour
{
    // All unlockable titles, in ascending level order. Index = title level (0-based).
    private static readonly string[] AllTitles =
        { "Novice", "Apprentice", "Adept", "Scholar", "Wizard",
          "Archwizard", "Grand Magus", "Crystal Sage", "Mystic Lord", "Tower Maniac" };

    // Level required for each title.
    private static readonly int[] TitleLevelReqs = { 0, 11, 16, 21, 30, 40, 50, 75, 90, 100 };

    /// <summary>
    /// Position in this array is a hat slot and the value is a title index; CheckForNewTitle
    /// searches it with Array.IndexOf, which returns the first matching slot, so title 1 resolves
    /// to slot 1, and titles 4 to 9 resolve to -1.
    /// </summary>
    private static readonly int[] HatTitleIndex = { 0, 1, 2, 3, 1 };

    // =================================================================
    // NOTIFICATIONS
    // =================================================================

    public struct NotiEntry
    {
        public int index;
        public string text;
        public long ts;
        public int xp;
        public bool claimed;
    }

    /// <summary>
    /// Each channel is a hex byte divided by 255 to give Unity's 0..1 float range, with alpha fixed
    /// at 1; card and cream use the same values.
    /// </summary>
    private static readonly Color NotiBorderColor    = new Color(0x89 / 255f, 0x7e / 255f, 0x5d / 255f, 1f);
    private static readonly Color NotiBodyColor      = new Color(0xeb / 255f, 0xdd / 255f, 0xb5 / 255f, 1f);
    private static readonly Color NotiHeaderColor    = new Color(0x48 / 255f, 0x35 / 255f, 0x00 / 255f, 1f);
    private static readonly Color NotiCardColor      = new Color(0xf5 / 255f, 0xeb / 255f, 0xcd / 255f, 1f);
    private static readonly Color NotiClaimedColor   = new Color(0xe4 / 255f, 0xda / 255f, 0xba / 255f, 1f);
    private static readonly Color NotiCreamColor     = new Color(0xf5 / 255f, 0xeb / 255f, 0xcd / 255f, 1f);
    private static readonly Color NotiGoldTextColor  = new Color(0x8a / 255f, 0x6a / 255f, 0x00 / 255f, 1f);
    // Default (menu scene) position.
    private static readonly Vector2 DefaultNotiIconPosition = new Vector2(45f, -180f);
    /// <summary>
    /// Both scenes use the same 75x75 size; only the anchored position differs between them.
    /// </summary>
    private static readonly Vector2 DefaultNotiIconSize     = new Vector2(75f, 75f);

    // Learn-scene position.
    private static readonly Vector2 LearnSceneNotiIconPosition = new Vector2(1605f, -65f);
    private static readonly Vector2 LearnSceneNotiIconSize     = new Vector2(75f, 75f);

    // Selected colour (defaults to lime).
    private Color selectedSlimeColor = new Color(0.2f, 0.9f, 0.3f, 1f);

    // --- XP display ---
    private int lastDisplayedTotalXp = -1;

    private int notiCurrentAlertIndex = -1;

    // --- Logout ---
    private float lastLogoutTap = -10f;

    // --- Customise panel: hat circle buttons, locked until a specific Title Level XP threshold ---
    private readonly List<Button> hatCircleButtons = new List<Button>();
    // Overlay shown over a hat circle while it's still locked.
    private readonly List<GameObject> hatLockOverlays = new List<GameObject>();
    private int lastHatTapIndex = -1;

    /// <summary>
    /// Builds a TextMeshPro label under the given parent with normal word wrapping; the caller is
    /// left to set the RectTransform anchors and size.
    /// </summary>
    private static TextMeshProUGUI CreateText(Transform parent, string objectName, string text, int fontSize, TextAlignmentOptions alignment)
    {
        GameObject textObject = new GameObject(objectName, typeof(RectTransform), typeof(TextMeshProUGUI));
        // Passing false keeps the new object's local position, rotation and scale instead of
        // preserving its world transform, so it lays out relative to the parent.
        textObject.transform.SetParent(parent, false);

        TextMeshProUGUI tmp = textObject.GetComponent<TextMeshProUGUI>();
        tmp.text = text;
        tmp.fontSize = fontSize;
        tmp.alignment = alignment;
        tmp.textWrappingMode = TextWrappingModes.Normal;

        return tmp;
    }

    // <summary>
    // Updates the total XP / level display. Only redraws when the value has actually changed.
    // </summary>
    private void UpdateProfileStats(bool force = false)
    {
        // Without both primary labels nothing is refreshed, including the popup texts, the title
        // check and the hat locks.
        if (totalXpText == null || levelText == null) return;

        int totalXp = GetSavedTotalXp();
        // lastDisplayedTotalXp starts at -1 and GetSavedTotalXp never returns a negative, so the
        // first call always draws even without force.
        if (!force && totalXp == lastDisplayedTotalXp) return;

        lastDisplayedTotalXp = totalXp;
        // Integer division gives whole levels: if XpPerLevel were 100, 250 XP would give level 2
        // and a next goal of 300, shown as "250 / 300 XP".
        int currentLevel = Mathf.Max(0, totalXp / XpPerLevel);
        int nextLevelGoal = Mathf.Max(XpPerLevel, (currentLevel + 1) * XpPerLevel);

        totalXpText.text = $"{totalXp} / {nextLevelGoal} XP";
        levelText.text = currentLevel.ToString();

        // Also keep the popup version in sync
        if (panelLevelText != null) panelLevelText.text = currentLevel.ToString();
        if (panelXpBarText != null) panelXpBarText.text = $"{totalXp} / {nextLevelGoal} XP";

        // XP bar fill: how far through the current level (0..1)
        if (panelXpBarFillRect != null)
        {
            int xpIntoLevel = Mathf.Max(0, totalXp - currentLevel * XpPerLevel);
            // The denominator works out to XpPerLevel, so in the 250 XP example 50 XP into the
            // level gives a fraction of 0.5; the fill's right anchor moves to that fraction of the
            // bar's width.
            float frac = Mathf.Clamp01((float)xpIntoLevel / (nextLevelGoal - currentLevel * XpPerLevel));
            panelXpBarFillRect.anchorMax = new Vector2(frac, 1f);
        }

        // Runs only when XP changed or a redraw was forced, so title notifications are raised on
        // those passes alone.
        CheckForNewTitle(currentLevel);

        // Refresh lock visuals every time XP changes in case the threshold was just crossed.
        RefreshHatLocks();
    }

    // So when the player's level rises and unlocks a new title, they get a
    // notification waiting for them in the Noti panel.
    private void CheckForNewTitle(int level)
    {
        // Scans every requirement and keeps the last one met, which relies on TitleLevelReqs being
        // ascending; level 35 ends at index 4 (30), and level 0 stays at index 0.
        int newTitleIndex = 0;
        for (int i = 0; i < TitleLevelReqs.Length; i++)
        {
            if (level >= TitleLevelReqs[i]) newTitleIndex = i;
        }

        // The stored index defaults to 0, so the first title never produces a notification, and a
        // lower level never moves the stored index back down.
        int lastNotified = PlayerPrefs.GetInt(LastNotifiedTitleIndexKey, 0);
        if (newTitleIndex <= lastNotified) return;

        // One notification is queued for every title between the last notified and the new one, so
        // going from level 5 to 25 queues three messages, for indices 1, 2 and 3, in ascending
        // order.
        for (int i = lastNotified + 1; i <= newTitleIndex; i++)
        {
            string hatBonus = "";
            // A hat bonus line is added only when the title's first matching hat slot is above 0
            // and is not slot 4.
            int hatForThisTitle = System.Array.IndexOf(HatTitleIndex, i);
            if (hatForThisTitle > 0 && hatForThisTitle != 4)
            {
                hatBonus = " You unlocked a new hat in Charms!";
            }
            // The message quotes the title's required level rather than the player's current
            // level.
            AddNotificationInternal("You reached Level " + TitleLevelReqs[i] + " and earned the title \"" + AllTitles[i] + "\"!" + hatBonus);
        }

        // The index is saved after the notifications are queued, and Save writes PlayerPrefs to
        // disk straight away.
        PlayerPrefs.SetInt(LastNotifiedTitleIndexKey, newTitleIndex);
        PlayerPrefs.Save();
    }

    private static int GetSavedTotalXp()
    {
        // Reads four separately stored keys (PlayerPrefs keys are case-sensitive, so the two
        // capitalisations are distinct) and keeps the largest; the final Max clamps a negative
        // stored value to 0.
        int totalXp = PlayerPrefs.GetInt("ProfileTotalXP", 0);
        totalXp = Mathf.Max(totalXp, PlayerPrefs.GetInt("TotalXP", 0));
        totalXp = Mathf.Max(totalXp, PlayerPrefs.GetInt("totalSavedXP", 0));
        totalXp = Mathf.Max(totalXp, PlayerPrefs.GetInt("TotalSavedXP", 0));
        return Mathf.Max(0, totalXp);
    }

    /// <summary>
    /// Wraps a click handler so the button click sound plays first; a null action still plays the
    /// sound and then does nothing.
    /// </summary>
    private static UnityAction WithButtonSfx(UnityAction action)
    {
        return () =>
        {
            SoundEffectsManager.PlayButtonClick();
            action?.Invoke();
        };
    }

    public static void SetUiAlpha(float alpha)
    {
        // Static entry point through the shared instance; it does nothing when there is no
        // instance or no CanvasGroup, and out-of-range alphas are clamped to 0..1.
        if (instance == null || instance.canvasGroup == null) return;
        instance.canvasGroup.alpha = Mathf.Clamp01(alpha);
    }

    private static void EnsureEventSystem()
    {
        // The new EventSystem, given a StandaloneInputModule, is marked DontDestroyOnLoad so it
        // survives scene changes.
        EventSystem[] existing = FindObjectsByType<EventSystem>();
        if (existing.Length == 0)
        {
            GameObject esObj = new GameObject("EventSystem", typeof(EventSystem), typeof(StandaloneInputModule));
            DontDestroyOnLoad(esObj);
            return;
        }

        // With exactly one EventSystem present there is nothing to remove.
        if (existing.Length <= 1) return;

        // Keep the first one and remove any duplicates.
        for (int i = 1; i < existing.Length; i++)
        {
            // Destroy takes effect only at the end of the frame, so each extra EventSystem is
            // disabled first to stop it acting in the meantime.
            existing[i].enabled = false;
            Destroy(existing[i].gameObject);
        }
    }

    private void EnsureSprites()
    {
        // Each field is loaded only when still null, so a sprite already assigned to it is kept.
        if (profileBadgeSprite == null)
        {
            profileBadgeSprite = LoadSpriteAtPath("MathUI/ProfileUI/Profile (2)");
        }

        // 1st priority: the slime sprite as the player's avatar.
        Sprite slime = LoadSpriteAtPath("Mini_Slime_Idle_White", "Mini_Slime_Idle_White_0");
        // A found slime sprite always replaces avatarSprite, even when one was already assigned;
        // the Profile image is tried only when there is no slime and no avatar yet.
        if (slime != null)
        {
            avatarSprite = slime;
            Debug.Log($"[Avatar] Loaded slime sprite '{slime.name}' successfully.");
        }
        else
        {
            Debug.LogWarning("[Avatar] Resources.Load could not find 'Mini_Slime_Idle_White'. Check it's actually under a Resources folder and its Texture Type is set to Sprite (2D and UI).");
            if (avatarSprite == null)
            {
                avatarSprite = LoadSpriteAtPath("MathUI/ProfileUI/Profile");
            }
        }

        // Last fallback for the avatar, which reuses the same Popup image loaded for popupSprite
        // further down.
        if (avatarSprite == null)
        {
            avatarSprite = LoadSpriteAtPath("MathUI/ProfileUI/Popup");
        }

        if (backButtonSprite == null)
        {
            backButtonSprite = LoadSpriteAtPath("MathUI/ProfileUI/BackButton");
        }

        if (titlesPanelSprite == null)
        {
            // The second argument names a frame inside a sliced texture; LoadSpriteAtPath falls
            // back to the largest frame when that name is absent.
            titlesPanelSprite = LoadSpriteAtPath("MathUI/ProfileUI/TitlesPanel", "TitlesPanel_0");
        }

        if (titlesButtonSprite == null)
        {
            titlesButtonSprite = LoadSpriteAtPath("MathUI/ProfileUI/TitlesButton", "TitlesButton_0");
        }

        if (customiseButtonSprite == null)
            customiseButtonSprite = LoadSpriteAtPath("MathUI/ProfileUI/ApperanceButton", "ApperanceButton_0");

        if (charmsButtonSprite == null)
            charmsButtonSprite = LoadSpriteAtPath("MathUI/ProfileUI/CharmsButton", "CharmsButton_0");

        if (titlesIconSprite == null)
            titlesIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/TitlesIcon", "TitlesIcon_0");
        if (appearanceIconSprite == null)
            appearanceIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/ApperanceIcon", "ApperanceIcon_0");
        if (charmsIconSprite == null)
            charmsIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/CharmsIcon", "CharmsIcon_0");

        if (charmsCircleSprite == null)
            charmsCircleSprite = LoadSpriteAtPath("MathUI/ProfileUI/CharmsCircle", "CharmsCircle_0");
        if (hat1Sprite == null)
            hat1Sprite = LoadSpriteAtPath("MathUI/ProfileUI/Hat1", "Hat1_0");
        if (hat2Sprite == null)
            hat2Sprite = LoadSpriteAtPath("MathUI/ProfileUI/Hat2", "Hat2_0");
        if (hat3Sprite == null)
            hat3Sprite = LoadSpriteAtPath("MathUI/ProfileUI/Hat3", "Hat3_0");
        if (hat4Sprite == null)
            hat4Sprite = LoadSpriteAtPath("MathUI/ProfileUI/Hat4", "Hat4_0");
        if (hat5Sprite == null)
            hat5Sprite = LoadSpriteAtPath("MathUI/ProfileUI/Hat5", "Hat5_0");

        if (titleNowSprite == null)
            titleNowSprite = LoadSpriteAtPath("MathUI/ProfileUI/TitleNow", "TitleNow_0");
        if (titleUnlockSprite == null)
            titleUnlockSprite = LoadSpriteAtPath("MathUI/ProfileUI/TitleUnlock", "TitleUnlock_0");

        // Rebuilt on every call in hat order 1 to 5; any hat that failed to load leaves a null
        // slot at its position.
        hatSpritesArray = new Sprite[] { hat1Sprite, hat2Sprite, hat3Sprite, hat4Sprite, hat5Sprite };

        if (yellowColourSprite == null)
            yellowColourSprite = LoadSpriteAtPath("MathUI/ProfileUI/YellowColour", "YellowColour_0");
        if (limeColourSprite == null)
            limeColourSprite = LoadSpriteAtPath("MathUI/ProfileUI/LimeColour", "LimeColour_0");
        if (lightblueColourSprite == null)
            lightblueColourSprite = LoadSpriteAtPath("MathUI/ProfileUI/LightblueColour", "LightblueColour_0");
        if (tealColourSprite == null)
            tealColourSprite = LoadSpriteAtPath("MathUI/ProfileUI/TealColour", "TealColour_0");
        if (blueColourSprite == null)
            blueColourSprite = LoadSpriteAtPath("MathUI/ProfileUI/BlueColour", "BlueColour_0");
        if (purpleColourSprite == null)
            purpleColourSprite = LoadSpriteAtPath("MathUI/ProfileUI/PurpleColour", "PurpleColour_0");
        if (redColourSprite == null)
            redColourSprite = LoadSpriteAtPath("MathUI/ProfileUI/RedColour", "RedColour_0");
        if (whiteColourSprite == null)
            whiteColourSprite = LoadSpriteAtPath("MathUI/ProfileUI/WhiteColour", "WhiteColour_0");

        if (customiseColoursPanelSprite == null)
            customiseColoursPanelSprite = LoadSpriteAtPath("MathUI/ProfileUI/ApperancePanel", "ApperancePanel_0");
        if (customiseAccessoriesPanelSprite == null)
            customiseAccessoriesPanelSprite = LoadSpriteAtPath("MathUI/ProfileUI/CharmsPanel", "CharmsPanel_0");

        if (popupSprite == null)
        {
            popupSprite = LoadSpriteAtPath("MathUI/ProfileUI/Popup");
        }

        if (settingsIconSprite == null)
            settingsIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/SettingsIcon");

        if (settingPanelSprite == null)
            settingPanelSprite = LoadSpriteAtPath("MathUI/ProfileUI/SettingsPanel");

        if (settingsButton0Sprite == null)
            settingsButton0Sprite = LoadSpriteAtPath("MathUI/ProfileUI/SettingsButton", "SettingsButton_0");
        // Both settings button states are frames _0 and _1 of the same sliced texture.
        if (settingsButton1Sprite == null)
            settingsButton1Sprite = LoadSpriteAtPath("MathUI/ProfileUI/SettingsButton", "SettingsButton_1");
        if (feedBackIconSprite == null)
            feedBackIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/FeedBackIcon", "FeedBackIcon_1");
        if (feedbackBoxSprite == null)
            feedbackBoxSprite = LoadSpriteAtPath("MathUI/ProfileUI/FeedbackBox", "FeedbackBox_0");
        if (submitFeedbackButtonSprite == null)
            submitFeedbackButtonSprite = LoadSpriteAtPath("MathUI/ProfileUI/SubmitFeedbackButton", "SubmitFeedbackButton_0");
        if (backToMenuButtonSprite == null)
            backToMenuButtonSprite = LoadSpriteAtPath("MathUI/ProfileUI/BackToMenu", "BackToMenu_0");
        if (backToChambersButtonSprite == null)
            backToChambersButtonSprite = LoadSpriteAtPath("MathUI/LearnScene/BacktoChambers", "BacktoChambers_0");
        if (notiIconSprite == null)
            notiIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/NotiIcon", "NotiIcon_0");
        if (notiPanelSprite == null)
            notiPanelSprite = LoadSpriteAtPath("MathUI/ProfileUI/NotiPanel", "NotiPanel_0");
        if (notiAlertSprite == null)
            notiAlertSprite = LoadSpriteAtPath("MathUI/ProfileUI/Alert", "Alert_0");
        if (notiReadSprite == null)
            notiReadSprite = LoadSpriteAtPath("MathUI/ProfileUI/Read", "Read_0");

        if (closeButtonSprite == null)
        {
            closeButtonSprite = LoadSpriteAtPath("MathUI/ProfileUI/CloseButton");
        }

        if (musicVolumeBarSprite == null)
        {
            // Frame 12 of the MusicVolume sheet is the bar itself; frames 1 to 11 are loaded as
            // letters below.
            musicVolumeBarSprite = LoadSpriteAtPath("MathUI/ProfileUI/MusicVolume", "MusicVolume_12");
        }
        if (soundEffectBarSprite == null)
        {
            soundEffectBarSprite = LoadSpriteAtPath("MathUI/ProfileUI/SoundEffect", "SoundEffect_0");
        }

        // Individual letters of "Music Volume"/"Sound Effect".
        if (musicVolumeLetterSprites == null)
        {
            // The order of names here is the left-to-right order CreateLetterRow draws them in,
            // which is why frame 1 sits between frames 8 and 9.
            musicVolumeLetterSprites = LoadNamedSprites("MathUI/ProfileUI/MusicVolume",
                "MusicVolume_2", "MusicVolume_3", "MusicVolume_4", "MusicVolume_5", "MusicVolume_6",
                "MusicVolume_7", "MusicVolume_8", "MusicVolume_1", "MusicVolume_9", "MusicVolume_10", "MusicVolume_11");
        }
        if (soundEffectLetterSprites == null)
        {
            soundEffectLetterSprites = LoadNamedSprites("MathUI/ProfileUI/SoundEffect",
                "SoundEffect_1", "SoundEffect_2", "SoundEffect_3", "SoundEffect_4", "SoundEffect_5",
                "SoundEffect_6", "SoundEffect_7", "SoundEffect_8", "SoundEffect_9", "SoundEffect_10",
                "SoundEffect_11", "SoundEffect_12");
        }
    }

    private static Sprite[] LoadNamedSprites(string resourcePath, params string[] names)
    {
        // Loads every sprite at the path once, then matches names against it; the result keeps the
        // requested order and length.
        Sprite[] all = Resources.LoadAll<Sprite>(resourcePath);
        Sprite[] result = new Sprite[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            foreach (Sprite sprite in all)
            {
                // The first sprite with an equal name wins; a name with no match leaves a null in
                // its slot, which CreateLetterRow skips.
                if (sprite.name == names[i]) { result[i] = sprite; break; }
            }
        }
        return result;
    }

    // Lays out a row of letter sprites inside a bar with a HorizontalLayoutGroup,
    // each letter scaled to a fixed height.
    private static void CreateLetterRow(Transform parent, string objectName, Sprite[] letters,
        Vector2 anchoredPosition, Vector2 sizeDelta, float letterHeight)
    {
        GameObject rowObj = new GameObject(objectName, typeof(RectTransform), typeof(HorizontalLayoutGroup));
        rowObj.transform.SetParent(parent, false);

        RectTransform rowRect = rowObj.GetComponent<RectTransform>();
        rowRect.anchorMin = new Vector2(0.5f, 0.5f);
        rowRect.anchorMax = new Vector2(0.5f, 0.5f);
        // The pivot is on the row's left edge while the anchor is the parent's centre, so
        // anchoredPosition.x is the offset of the row's left edge from the parent's centre.
        rowRect.pivot = new Vector2(0f, 0.5f);
        rowRect.anchoredPosition = anchoredPosition;
        rowRect.sizeDelta = sizeDelta;

        HorizontalLayoutGroup group = rowObj.GetComponent<HorizontalLayoutGroup>();
        group.childAlignment = TextAnchor.MiddleLeft;
        group.spacing = 2f;
        group.childForceExpandWidth = false;
        group.childForceExpandHeight = false;
        // With child control off, the group only positions the letters and keeps the sizes set on
        // each one below, spacing them 2 units apart.
        group.childControlWidth = false;
        group.childControlHeight = false;

        // A null array still leaves an empty row object in the hierarchy.
        if (letters == null) return;
        foreach (Sprite sprite in letters)
        {
            if (sprite == null) continue;

            GameObject letterObj = new GameObject("Letter", typeof(RectTransform), typeof(Image));
            letterObj.transform.SetParent(rowObj.transform, false);

            Image letterImage = letterObj.GetComponent<Image>();
            letterImage.sprite = sprite;
            letterImage.preserveAspect = true;
            letterImage.raycastTarget = false;

            RectTransform letterRect = letterObj.GetComponent<RectTransform>();
            // Width follows the sprite's aspect ratio: a 20x40 frame at letterHeight 30 becomes 15
            // wide.
            float width = sprite.rect.width * (letterHeight / sprite.rect.height);
            letterRect.sizeDelta = new Vector2(width, letterHeight);
        }
    }

    // <summary>
    // Loads a Sprite from Resources, looking for a specific inner-frame name when one
    // is provided, otherwise preferring the largest inner-frame in the atlas.
    // </summary>
    private static Sprite LoadSpriteAtPath(string resourcePath, string preferredName = null)
    {
        // A direct load is returned when no frame name is requested or when it already carries the
        // requested name.
        Sprite direct = Resources.Load<Sprite>(resourcePath);
        if (direct != null && (string.IsNullOrEmpty(preferredName) || direct.name == preferredName))
        {
            return direct;
        }

        // Every sprite at the path is scanned: an exact name match returns at once; otherwise the
        // largest area seen is kept, starting from the direct result.
        Sprite[] all = Resources.LoadAll<Sprite>(resourcePath);
        Sprite best = direct;
        float bestArea = best != null ? (best.rect.width * best.rect.height) : 0f;
        foreach (Sprite candidate in all)
        {
            if (!string.IsNullOrEmpty(preferredName) && candidate.name == preferredName)
            {
                return candidate;
            }
            float area = candidate.rect.width * candidate.rect.height;
            // A strictly larger area is required, so with equal areas the earlier sprite, or the
            // direct one, is kept.
            if (best == null || area > bestArea)
            {
                best = candidate;
                bestArea = area;
            }
        }
        // When the path has no sprites at all this is null, and a requested name that is missing
        // yields the largest frame instead of an error.
        return best;
    }

    // NOTIFICATIONS
    private static readonly Dictionary<int, Sprite> roundedRectSpriteCache = new Dictionary<int, Sprite>();
}
