/*
 * Builds and drives the profile overlay's secondary UI: a two-tap logout button, a compact restyle
 * of the top-left player badge, settings and feedback panels, scene-exit buttons, and a
 * notification system. Notifications are stored in PlayerPrefs under a shared count key plus
 * per-index "Noti_{i}_..." keys, so the static methods work from any scene even when no instance
 * exists. Every write to that store saves PlayerPrefs, refreshes the live instance's badge, list
 * or toast when there is one, and raises NotificationsChanged. Panels are shown and hidden by
 * toggling their root GameObjects, with the settings panel able to force the canvas on over the
 * start menu.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public sealed partial class ProfileAvatarUI : MonoBehaviour
{
    // -- Logout HUD button --

    private void EnsureLogoutHudButton(bool showInThisScene)
    {
        // Nothing is built until a canvas exists, so the button appears on the first call after
        // the canvas is ready.
        if (canvas == null) return;

        // The button is created lazily on the first call. Later calls only reset a stale label and
        // sync visibility.
        if (logoutHudButton == null)
        {
            logoutHudButton = new GameObject("LogOutHudButton", typeof(RectTransform), typeof(Image), typeof(Button));
            // Passing false keeps the new object's local layout values instead of preserving its
            // world position, so the rect is placed relative to the canvas.
            logoutHudButton.transform.SetParent(canvas.transform, false);
            // Directly under the player badge.
            SetTopLeftRect(logoutHudButton.GetComponent<RectTransform>(), new Vector2(145f, -185f), new Vector2(217f, 60f));

            Image bg = logoutHudButton.GetComponent<Image>();
            // A sliced sprite with 12-pixel rounded corners keeps the corners undistorted at the
            // 217x60 size.
            bg.sprite = CreateRoundedRectSprite(12);
            bg.type = Image.Type.Sliced;
            bg.color = new Color(0.45f, 0.13f, 0.1f, 0.95f);

            // The label is stretched to fill the button so the centered text stays centered if the
            // button is resized.
            logoutHudLabel = CreateText(logoutHudButton.transform, "Label", "Log out", 28, TextAlignmentOptions.Center);
            logoutHudLabel.color = new Color(1f, 0.93f, 0.75f, 1f);
            logoutHudLabel.fontStyle = FontStyles.Bold;
            // Without this the label would intercept clicks meant for the button's Image.
            logoutHudLabel.raycastTarget = false;
            RectTransform lrt = logoutHudLabel.GetComponent<RectTransform>();
            lrt.anchorMin = Vector2.zero;
            lrt.anchorMax = Vector2.one;
            lrt.offsetMin = Vector2.zero;
            lrt.offsetMax = Vector2.zero;

            // The click handler is OnLogoutHudClicked wrapped by WithButtonSfx, so every press
            // goes through that wrapper first.
            logoutHudButton.GetComponent<Button>().onClick.AddListener(WithButtonSfx(OnLogoutHudClicked));
        }
        else if (logoutHudLabel != null && logoutHudLabel.text != "Log out" && Time.unscaledTime - lastLogoutTap > 3f)
        {
            // Countdown lapsed without a confirming tap.
            logoutHudLabel.text = "Log out";
        }

        // The button shows only when the caller allows it in this scene and an account is logged
        // in; logging out hides it on the next call.
        bool show = showInThisScene && OuzoAccount.LoggedIn;
        // SetActive is called only on an actual change, so repeated calls with the same state do
        // nothing.
        if (logoutHudButton.activeSelf != show)
        {
            logoutHudButton.SetActive(show);
        }
    }

    /// <summary>
    /// Logout needs two taps within 3 unscaled seconds. With a first tap at t=10 and a second at
    /// t=12, the gap is 2, so it confirms. A second tap at t=14 has a gap of 4, which restarts the
    /// countdown. Unscaled time keeps the window working while the game is paused.
    /// </summary>
    private void OnLogoutHudClicked()
    {
        if (Time.unscaledTime - lastLogoutTap > 3f)
        {
            lastLogoutTap = Time.unscaledTime;
            if (logoutHudLabel != null) logoutHudLabel.text = "Tap again";
            return;
        }

        // Confirmed (second tap within the window).
        lastLogoutTap = -10f;
        if (logoutHudLabel != null) logoutHudLabel.text = "Log out";
        // The profile panel is closed before the account is logged out, so it is not left open
        // over a logged-out state.
        CloseProfilePanel();
        OuzoAccount.LogOut();
    }

    // -- Compact badge layout (smaller blob, text aligned with it) --

    private void ApplyCompactBadgeLayout()
    {
        // Each badge child is looked up by name and skipped if absent, so a partial hierarchy is
        // restyled as far as it goes.
        if (topLeftProfileUI == null) return;

        Transform avatarSquare = topLeftProfileUI.transform.Find("AvatarSquare");
        if (avatarSquare != null)
        {
            SetTopLeftRect(avatarSquare.GetComponent<RectTransform>(), new Vector2(37f, -27f), new Vector2(100f, 125f));

            Image avatarImage = avatarSquare.GetComponent<Image>();
            if (avatarImage != null)
            {
                avatarImage.sprite = avatarSprite;
                avatarImage.preserveAspect = true;
                // The stored color is a hex string without '#', so one is prefixed before parsing.
                // A missing or unparsable value falls back to white.
                string storedColor = PlayerPrefs.GetString("SlimeColor", DefaultSlimeColorHex);
                Color slimeColor;
                avatarImage.color = ColorUtility.TryParseHtmlString("#" + storedColor, out slimeColor) ? slimeColor : Color.white;
            }
        }

        Transform nameTransform = topLeftProfileUI.transform.Find("PlayerNameText");
        if (nameTransform != null)
        {
            SetTopLeftRect(nameTransform.GetComponent<RectTransform>(), new Vector2(140f, -50f), new Vector2(170f, 50f));
            TextMeshProUGUI nameLabel = nameTransform.GetComponent<TextMeshProUGUI>();
            if (nameLabel != null)
            {
                // The name comes from PlayerPrefs at layout time. Ellipsis overflow truncates long
                // names to the 170-pixel width.
                nameLabel.text = PlayerPrefs.GetString("PlayerName", DefaultPlayerName);
                nameLabel.fontSize = 25f;
                nameLabel.fontStyle = FontStyles.Bold;
                nameLabel.alignment = TextAlignmentOptions.Center;
                nameLabel.overflowMode = TextOverflowModes.Ellipsis;
                nameLabel.margin = Vector4.zero;
            }
        }

        Transform underline = topLeftProfileUI.transform.Find("NameUnderline");
        if (underline != null)
        {
            // Thinner and sitting right under the name, not across the whole blob.
            SetTopLeftRect(underline.GetComponent<RectTransform>(), new Vector2(160f, -65f), new Vector2(170f, 2f));
        }

        Transform levelBadge = topLeftProfileUI.transform.Find("LevelBadge");
        if (levelBadge != null)
        {
            // The sprite backing is gone; the badge background becomes invisible.
            SetTopLeftRect(levelBadge.GetComponent<RectTransform>(), new Vector2(304f, -45f), new Vector2(40f, 50f));
            Image bg = levelBadge.GetComponent<Image>();
            if (bg != null)
            {
                bg.color = Color.clear;
                bg.raycastTarget = false;
            }

            Transform levelTransform = levelBadge.Find("LevelText");
            if (levelTransform != null)
            {
                StretchToParent(levelTransform.GetComponent<RectTransform>());
                // The level text component is cached in the field here, so later level updates
                // write to the restyled text.
                levelText = levelTransform.GetComponent<TextMeshProUGUI>();
                if (levelText != null)
                {
                    levelText.fontSize = 22f;
                    levelText.fontStyle = FontStyles.Bold;
                    levelText.alignment = TextAlignmentOptions.Center;
                    levelText.margin = Vector4.zero;
                }
            }
        }

        Transform xpTransform = topLeftProfileUI.transform.Find("TotalXPBox");
        if (xpTransform != null)
        {
            SetTopLeftRect(xpTransform.GetComponent<RectTransform>(), new Vector2(160f, -85f), new Vector2(210f, 60f));
            Image bg = xpTransform.GetComponent<Image>();
            if (bg != null)
            {
                bg.color = Color.clear;
                bg.raycastTarget = false;
            }

            Transform totalXpTransform = xpTransform.Find("TotalXPText");
            if (totalXpTransform != null)
            {
                StretchToParent(totalXpTransform.GetComponent<RectTransform>());
                // The total-XP text component is cached in the same way for later XP updates.
                totalXpText = totalXpTransform.GetComponent<TextMeshProUGUI>();
                if (totalXpText != null)
                {
                    totalXpText.fontSize = 20f;
                    totalXpText.fontStyle = FontStyles.Bold;
                    totalXpText.alignment = TextAlignmentOptions.Center;
                    totalXpText.margin = Vector4.zero;
                }
            }
        }
    }

    // Rect anchored and pivoted at the parent's top-left corner, so a negative
    // Y position moves it down from the top edge.
    private static void SetTopLeftRect(RectTransform rect, Vector2 position, Vector2 size)
    {
        // For example, position (145, -185) puts the rect's top-left corner 145 units right of and
        // 185 units below the parent's top-left. Scale and rotation are reset so earlier
        // transforms don't distort the result.
        if (rect == null) return;

        rect.anchorMin = new Vector2(0f, 1f);
        rect.anchorMax = new Vector2(0f, 1f);
        rect.pivot = new Vector2(0f, 1f);
        rect.anchoredPosition = position;
        rect.sizeDelta = size;
        rect.localScale = Vector3.one;
        rect.localRotation = Quaternion.identity;
    }

    // Pins a child's rect to its parent's bounds.
    private static void StretchToParent(RectTransform rect)
    {
        if (rect == null) return;

        rect.anchorMin = Vector2.zero;
        rect.anchorMax = Vector2.one;
        rect.offsetMin = Vector2.zero;
        rect.offsetMax = Vector2.zero;
        rect.localScale = Vector3.one;
        rect.localRotation = Quaternion.identity;
    }

    private void OpenProfilePanel()
    {
        // Opening the profile marks the tutorial as seen and saves immediately, so the tutorial
        // stays dismissed across restarts.
        PlayerPrefs.SetInt(TutorialSeenKey, 1);
        PlayerPrefs.Save();

        if (tutorialRoot != null)
        {
            tutorialRoot.SetActive(false);
        }

        if (popupRoot != null)
        {
            popupRoot.SetActive(false);
        }

        if (profilePanelRoot != null)
        {
            profilePanelRoot.SetActive(true);
        }

        // Stats are refreshed after the panel is activated, so the values are current when it
        // first shows.
        UpdateProfileStats(true);
    }

    // -- Settings panel --

    private void OpenSettingsPanel()
    {
        if (canvas != null)
        {
            // The canvas is reactivated first so the panel can show in scenes where the whole
            // canvas was deactivated.
            canvas.gameObject.SetActive(true);
        }
        if (settingsPanelRoot != null)
        {
            settingsPanelRoot.SetActive(true);
        }
        // The bars are refreshed from PlayerPrefs each time the panel opens, so they reflect
        // volumes changed since the last open.
        RefreshVolumeBars();
    }

    private void CloseSettingsPanel()
    {
        if (settingsPanelRoot != null)
        {
            settingsPanelRoot.SetActive(false);
        }
        // Clearing the forced-open flag lets RefreshVisibility apply the scene's normal rules
        // again, which may hide the canvas on the start menu.
        settingsForcedOpenOnHiddenScene = false;
        if (settingsIconButton != null)
        {
            settingsIconButton.SetActive(true);
        }
        if (feedbackIconButton != null)
        {
            feedbackIconButton.SetActive(true);
        }
        RefreshVisibility();
    }

    /// <summary>
    /// Opens the profile panel over the start menu.
    /// </summary>
    public static void OpenProfileFromMenu()
    {
        if (instance == null) return;
        instance.OpenProfilePanel();
    }

    /// <summary>
    /// Opens the settings panel over the start menu.
    /// </summary>
    public static void OpenSettingsFromMenu()
    {
        if (instance == null) return;
        // The flag is set before opening so the forced state is recorded while the panel shows.
        // Everything else is then hidden, leaving settings as the only visible element until
        // CloseSettingsPanel restores the icons.
        instance.settingsForcedOpenOnHiddenScene = true;
        instance.OpenSettingsPanel();
        if (instance.topLeftProfileUI != null)
        {
            instance.topLeftProfileUI.SetActive(false);
        }
        if (instance.tutorialRoot != null)
        {
            instance.tutorialRoot.SetActive(false);
        }
        if (instance.popupRoot != null)
        {
            instance.popupRoot.SetActive(false);
        }
        if (instance.profilePanelRoot != null)
        {
            instance.profilePanelRoot.SetActive(false);
        }
        if (instance.settingsIconButton != null)
        {
            instance.settingsIconButton.SetActive(false);
        }
        if (instance.feedbackIconButton != null)
        {
            instance.feedbackIconButton.SetActive(false);
        }
    }

    private void RefreshVolumeBars()
    {
        // Both volumes default to 1 when unset and are clamped to 0..1 in case a stored value is
        // out of range.
        float music = Mathf.Clamp01(PlayerPrefs.GetFloat("MusicVolume", 1f));
        float sfx = Mathf.Clamp01(PlayerPrefs.GetFloat("SfxVolume", 1f));

        if (musicVolumeSlider != null)
        {
            // SetValueWithoutNotify updates the slider without firing its onValueChanged
            // listeners, so refreshing does not re-save the value.
            musicVolumeSlider.SetValueWithoutNotify(music);
        }
        if (musicVolumeBarFillRect != null)
        {
            // The fill's right anchor equals the volume, so a value of 0.4 makes the fill span the
            // left 40% of the bar, relative to its anchorMin.
            musicVolumeBarFillRect.anchorMax = new Vector2(music, 1f);
        }

        if (sfxVolumeSlider != null)
        {
            sfxVolumeSlider.SetValueWithoutNotify(sfx);
        }
        if (sfxVolumeBarFillRect != null)
        {
            sfxVolumeBarFillRect.anchorMax = new Vector2(sfx, 1f);
        }
    }

    private void SetMusicVolume(float value)
    {
        float v = Mathf.Clamp01(value);
        PlayerPrefs.SetFloat("MusicVolume", v);
        PlayerPrefs.Save();
        // Music volume is also applied directly to AudioListener.volume, which scales all audio
        // through the listener. SFX volume is only stored.
        AudioListener.volume = v;
    }

    private void SetSfxVolume(float value)
    {
        float v = Mathf.Clamp01(value);
        PlayerPrefs.SetFloat("SfxVolume", v);
        PlayerPrefs.Save();
    }

    private void OnSettingsButton0Clicked()
    {
        Debug.Log("[Settings] Exit Game clicked");
        // Application.Quit has no effect in the Unity editor; the log line is the visible sign of
        // the click there.
        Application.Quit();
    }

    private void OnSettingsButton1Clicked()
    {
        Debug.Log("[Settings] Close clicked");
        CloseSettingsPanel();
    }

    // -- Feedback panel --

    private void OpenFeedbackPanel()
    {
        if (feedbackPanelRoot != null)
        {
            feedbackPanelRoot.SetActive(true);
        }
    }

    private void CloseFeedbackPanel()
    {
        if (feedbackPanelRoot != null)
        {
            feedbackPanelRoot.SetActive(false);
        }
    }

    private void BackToMenu()
    {
        GameObject player = GameObject.Find("Player");
        if (player != null)
        {
            // The Player object is deactivated before the start scene loads.
            player.SetActive(false);
        }
        SceneManager.LoadScene(StartSceneName);
    }

    private void BackToChambers()
    {
        GameObject player = GameObject.Find("Player");
        if (player != null)
        {
            // The normal route hands the player to the tower transition, which places it at the
            // "TowerSpawn" point in ChamberScene.
            TowerTransitionFlow.GetOrCreate().TravelToScene(player, "ChamberScene", "TowerSpawn");
        }
        else
        {
            Debug.LogWarning("[ProfileAvatarUI] GameObject.Find(\"Player\") found nothing (Play likely started directly on Learn) -- loading ChamberScene without the normal transition.");
            // Without a Player object the scene is loaded directly, so no spawn placement happens.
            SceneManager.LoadScene("ChamberScene");
        }
    }

    // -- Notification panel --

    private static Image AddNotiRect(Transform parent, string name, float x, float y, float w, float h, Color color)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(Image));
        go.transform.SetParent(parent, false);

        RectTransform rt = go.GetComponent<RectTransform>();
        // The x and y arguments are measured from the parent's top-left with y growing downward,
        // so y is negated for the top-left anchor. Raycasts are off so these shapes never block
        // clicks.
        rt.anchorMax = rt.anchorMin = new Vector2(0f, 1f);
        rt.pivot = new Vector2(0f, 1f);
        rt.anchoredPosition = new Vector2(x, -y);
        rt.sizeDelta = new Vector2(w, h);

        Image img = go.GetComponent<Image>();
        img.color = color;
        img.raycastTarget = false;
        return img;
    }

    // -- Notification data (PlayerPrefs-based, shared across scenes) --

    /// <summary>Raised when a notification arrives or the read state changes.</summary>
    public static event System.Action NotificationsChanged;

    /// <summary>
    /// The player's read notifications, newest first.
    /// </summary>
    public static List<NotiEntry> GetReadNotifications()
    {
        var list = new List<NotiEntry>();
        int count = PlayerPrefs.GetInt(NotiCountKey, 0);
        // Indices grow as notifications are added, so walking from count-1 down to 0 yields newest
        // first. Unread entries are skipped.
        for (int i = count - 1; i >= 0; i--)
        {
            if (PlayerPrefs.GetInt("Noti_" + i + "_Read", 0) != 1) continue;
            long ts;
            // A missing or unparsable time leaves ts at 0, which FormatNotiAgo turns into an empty
            // string.
            long.TryParse(PlayerPrefs.GetString("Noti_" + i + "_Time", "0"), out ts);
            list.Add(new NotiEntry
            {
                index = i,
                text = PlayerPrefs.GetString("Noti_" + i + "_Text", ""),
                ts = ts,
                xp = PlayerPrefs.GetInt("Noti_" + i + "_Xp", 0),
                claimed = PlayerPrefs.GetInt("Noti_" + i + "_Claimed", 0) == 1
            });
        }
        return list;
    }

    /// <summary>
    /// Claims the XP attached to a notification, once. Returns false if the
    /// notification has no XP or was already claimed.
    /// </summary>
    public static bool ClaimNotification(int index)
    {
        // An out-of-range index reads the default XP of 0 and returns false, as does any entry
        // with a non-positive reward.
        int xp = PlayerPrefs.GetInt("Noti_" + index + "_Xp", 0);
        if (xp <= 0 || PlayerPrefs.GetInt("Noti_" + index + "_Claimed", 0) == 1) return false;
        // The claimed flag is written and saved before the XP is granted, so a repeat call for the
        // same index returns false.
        PlayerPrefs.SetInt("Noti_" + index + "_Claimed", 1);
        PlayerPrefs.Save();
        AchievementManager.AddXp(xp);
        if (instance != null) instance.RefreshNotiList();
        NotificationsChanged?.Invoke();
        return true;
    }

    /// <summary>Adds an already-read notification (timestamped, with an
    /// optional XP reward).</summary>
    public static void AddReadNotification(string message, int claimXp = 0, long ts = 0)
    {
        AddNotificationCore(message, true, claimXp, ts);
    }

    private static string FormatNotiAgo(long ts)
    {
        if (ts <= 0) return "";
        // Timestamps are DateTime ticks in UTC. For example, 90 minutes ago gives mins=90 and
        // hours=1, which prints "1 hour ago". 30 hours gives "1 day ago". A future timestamp gives
        // negative minutes and prints "Just now".
        long mins = (DateTime.UtcNow.Ticks - ts) / TimeSpan.TicksPerMinute;
        if (mins < 1) return "Just now";
        if (mins < 60) return mins + " min ago";
        long hours = mins / 60;
        if (hours < 24) return hours + (hours == 1 ? " hour ago" : " hours ago");
        long days = hours / 24;
        return days + (days == 1 ? " day ago" : " days ago");
    }

    // -- Notification panel --

    private void OpenNotiPanel()
    {
        // The panel is positioned before it is activated, so it never shows for a frame at its old
        // spot.
        PositionNotiPanelUnderBell();
        if (notiPanelRoot != null) notiPanelRoot.SetActive(true);
        RefreshNotiList();
        RefreshNotiBadge();
    }

    private void CloseNotiPanel()
    {
        if (notiPanelRoot != null) notiPanelRoot.SetActive(false);
    }

    // Drops the panel just under the bell by default; if an active icon
    // overlaps the panel's horizontal span below the bell, the panel slides
    // down past that icon's bottom instead.
    private void PositionNotiPanelUnderBell()
    {
        if (notiPanelRectRef == null || notiIconButton == null || canvas == null) return;

        RectTransform canvasRect = (RectTransform)canvas.transform;
        Rect canvasRectData = canvasRect.rect;
        Vector2 panelSize = notiPanelRectRef.sizeDelta;
        Rect bellRect = TopLeftRect(notiIconButton.GetComponent<RectTransform>(), canvasRect);
        // The panel is centered under the bell and shifted 30 units right, then clamped 10 units
        // inside both canvas edges. Max keeps the upper bound at least 10 when the panel is wider
        // than the canvas. Example: a canvas 1920 wide, a 400-wide panel and a bell centered at
        // 1800 give 1630, which is clamped to 1510.
        float panelX = Mathf.Clamp(bellRect.center.x - panelSize.x * 0.5f + 30f, 10f,
                                    Mathf.Max(10f, canvasRectData.width - panelSize.x - 10f));
        // In these top-down coordinates yMax is the bell's bottom edge, so the panel starts 3
        // units below it.
        float panelYTop = bellRect.yMax + 3f;

        // The panel only ever slides further down, so one pass handles any
        // number of overlapping icons.
        GameObject[] neighbors = new GameObject[] { backToMenuButton, backToChambersButton, settingsIconButton, feedbackIconButton };
        foreach (GameObject neighbor in neighbors)
        {
            if (neighbor == null || !neighbor.activeInHierarchy) continue;
            Rect nRect = TopLeftRect(neighbor.GetComponent<RectTransform>(), canvasRect);
            // Icons within 15 units of the panel's horizontal span count as overlapping. belowBell
            // accepts any icon whose bottom lies lower than the bell's top.
            bool overlapsX = nRect.xMin < panelX + panelSize.x + 15f && nRect.xMax > panelX - 15f;
            bool belowBell = nRect.yMax > bellRect.yMin + 1f;
            if (overlapsX && belowBell)
            {
                panelYTop = Mathf.Max(panelYTop, nRect.yMax + 8f);
            }
        }

        // A fixed 24-unit gap is added after the icon checks, so it also applies when no icon
        // overlaps.
        panelYTop += 24f;

        // The top is limited so the panel's bottom stays at least 10 units above the canvas
        // bottom. The negated Y fits a panel anchored at the canvas top-left.
        float clampedY = Mathf.Min(panelYTop, canvasRectData.height - panelSize.y - 10f);
        notiPanelRectRef.anchoredPosition = new Vector2(panelX, -clampedY);
    }

    // An element's rect expressed as canvas-space coords with y=0 at the canvas
    // TOP edge (y grows downward), regardless of the canvasRect's actual pivot.
    private static Rect TopLeftRect(RectTransform rt, RectTransform canvasRect)
    {
        Vector3[] corners = new Vector3[4];
        // GetWorldCorners fills bottom-left, top-left, top-right, bottom-right, so indices 0 and 2
        // are the opposite corners.
        rt.GetWorldCorners(corners);
        Vector3 bl = canvasRect.InverseTransformPoint(corners[0]);
        Vector3 tr = canvasRect.InverseTransformPoint(corners[2]);
        Rect ctr = canvasRect.rect;
        // Subtracting xMin and flipping against yMax removes the canvas pivot. On a 1080-high
        // centered canvas, yMax is 540, so a local y of 500 becomes 40 from the top.
        return Rect.MinMaxRect(
            bl.x - ctr.xMin,
            ctr.yMax - tr.y,
            tr.x - ctr.xMin,
            ctr.yMax - bl.y);
    }

    // -- Notification data --

    private void SendWelcomeNotificationIfFirstRun()
    {
        // The sent flag is written only after the notification is added, so the welcome message is
        // stored once per PlayerPrefs data.
        if (PlayerPrefs.GetInt(WelcomeNotiSentKey, 0) != 0) return;
        AddNotificationInternal("Welcome to OUZO");
        PlayerPrefs.SetInt(WelcomeNotiSentKey, 1);
        PlayerPrefs.Save();
    }

    /// <summary>Adds an unread notification; callable from any scene.</summary>
    public static void AddNotification(string message)
    {
        AddNotificationCore(message, false, 0, 0);
    }

    /// <summary>Adds an unread notification carrying an XP reward.</summary>
    public static void AddNotification(string message, int claimXp)
    {
        AddNotificationCore(message, false, claimXp, 0);
    }

    private void AddNotificationInternal(string message)
    {
        AddNotificationCore(message, false, 0, 0);
    }

    private static void AddNotificationCore(string message, bool read, int claimXp, long ts)
    {
        // The new entry takes index count. The count is incremented only after all of its keys are
        // written.
        int count = PlayerPrefs.GetInt(NotiCountKey, 0);
        PlayerPrefs.SetString("Noti_" + count + "_Text", message);
        PlayerPrefs.SetInt("Noti_" + count + "_Read", read ? 1 : 0);
        // A positive ts keeps the caller's time, for example for imported history. Otherwise the
        // current UTC ticks are used.
        PlayerPrefs.SetString("Noti_" + count + "_Time",
            (ts > 0 ? ts : DateTime.UtcNow.Ticks).ToString());
        PlayerPrefs.SetInt("Noti_" + count + "_Xp", claimXp);
        // Every new entry starts unclaimed, whatever is stored at that index.
        PlayerPrefs.SetInt("Noti_" + count + "_Claimed", 0);
        PlayerPrefs.SetInt(NotiCountKey, count + 1);
        PlayerPrefs.Save();

        // UI refresh happens only when an instance exists. The data is saved either way and picked
        // up when the UI next refreshes.
        if (instance != null) { instance.RefreshNotiBadge(); instance.RefreshNotiList(); instance.RefreshNotiAlertToast(); }
        NotificationsChanged?.Invoke();
    }

    private static bool HasUnreadNotifications()
    {
        int count = PlayerPrefs.GetInt(NotiCountKey, 0);
        for (int i = 0; i < count; i++)
            if (PlayerPrefs.GetInt("Noti_" + i + "_Read", 0) == 0) return true;
        return false;
    }

    private void RefreshNotiBadge()
    {
        if (notiBadgeImage == null) return;
        bool unread = HasUnreadNotifications();
        Sprite target = unread ? notiAlertSprite : notiReadSprite;
        notiBadgeImage.sprite = target;
        // Illustrated sprites carry their own colors; fall back to a clean solid
        // dot only if the file wasn't dropped in.
        notiBadgeImage.color = target != null
            ? Color.white
            : (unread ? new Color(0.9f, 0.1f, 0.1f, 1f) : new Color(0.2f, 0.7f, 0.2f, 1f));
    }

    private void RefreshNotiAlertToast()
    {
        if (notiAlertToast == null) return;

        int count = PlayerPrefs.GetInt(NotiCountKey, 0);
        int firstUnread = -1;
        // The toast shows the oldest unread entry, the lowest index, so alerts are worked through
        // in arrival order.
        for (int i = 0; i < count; i++)
        {
            if (PlayerPrefs.GetInt("Noti_" + i + "_Read", 0) == 0) { firstUnread = i; break; }
        }

        // -1 records that no alert is showing, which makes DismissCurrentAlert do nothing.
        notiCurrentAlertIndex = firstUnread;
        if (firstUnread >= 0)
        {
            if (notiAlertToastText != null) notiAlertToastText.text = PlayerPrefs.GetString("Noti_" + firstUnread + "_Text", "");
            notiAlertToast.SetActive(true);
        }
        else
        {
            notiAlertToast.SetActive(false);
        }
    }

    private void DismissCurrentAlert()
    {
        if (notiCurrentAlertIndex < 0) return;
        // Marking the shown entry read and refreshing the toast moves the toast on to the next
        // oldest unread entry, or hides it when none remain.
        PlayerPrefs.SetInt("Noti_" + notiCurrentAlertIndex + "_Read", 1);
        PlayerPrefs.Save();
        RefreshNotiBadge();
        RefreshNotiList();
        RefreshNotiAlertToast();
        NotificationsChanged?.Invoke();
    }

}
