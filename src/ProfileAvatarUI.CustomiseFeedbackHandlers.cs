/*
 * Builds and maintains the profile side of the UI. It rebuilds the notification list, where rows
 * with XP can be tapped to claim. It saves feedback locally and posts it as JSON, and it switches
 * between the profile, titles, colour and accessory panels. It also applies the saved slime colour
 * and hat to the UI avatars and to the scene object named "Player". PlayerPrefs is the shared
 * state: selection handlers write the SlimeColor, EquippedHatIndex and PlayerName keys, and the
 * Apply methods read them back, so OnAccountChanged can resync everything at any time by calling
 * them. Titles come from saved XP divided by XpPerLevel, checked against TitleLevelReqs, and
 * circle and rounded-rectangle sprites are generated in code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Networking;
using UnityEngine.InputSystem.UI;

public sealed partial class ProfileAvatarUI : MonoBehaviour
{
    /// <summary>
    /// Rebuilds every row from GetReadNotifications. Each row's LayoutElement height is computed
    /// from the measured message height plus fixed extras, so the parent layout can stack rows of
    /// different lengths.
    /// </summary>
    private void RefreshNotiList()
    {
        if (notiContentTransform == null) return;

        // Walks the children backwards so removing them never shifts an index still to be visited.
        // Destroy only takes effect at the end of the frame, so each row is deactivated first to
        // keep it out of this frame's layout and rendering.
        for (int i = notiContentTransform.childCount - 1; i >= 0; i--)
        {
            GameObject child = notiContentTransform.GetChild(i).gameObject;
            child.SetActive(false);
            Destroy(child);
        }

        List<NotiEntry> entries = GetReadNotifications();
        for (int e = 0; e < entries.Count; e++)
        {
            NotiEntry entry = entries[e];
            // Only entries with positive xp count as rewards; they get a claim tag line and, while
            // unclaimed, a tap target.
            bool isReward = entry.xp > 0;
            string timeText = FormatNotiAgo(entry.ts);

            GameObject itemGo = new GameObject(string.Format("NotiRow_{0}", entry.index), typeof(RectTransform), typeof(LayoutElement));
            itemGo.transform.SetParent(notiContentTransform, false);

            TextMeshProUGUI messageText = CreateText(itemGo.transform, "Text", entry.text, 19, TextAlignmentOptions.TopLeft);
            messageText.color = NotiHeaderColor;
            if (OuzoFonts.Body != null) messageText.font = OuzoFonts.Body;
            messageText.overflowMode = TextOverflowModes.Overflow;
            // Measures the wrapped height at the 362 px text width, the same width given to the
            // message rect below.
            float messageHeight = messageText.GetPreferredValues(entry.text, 362f, 0f).y;

            // Row height is a 10 top margin, the message, 28 for a reward tag, 22 for a time line
            // and an 8 bottom margin. A 40 px message with both extras gives 10+40+28+22+8 = 108;
            // the layout then reserves 120, which leaves room for the shadow offset by 8.
            float rowH = 10f + messageHeight
                         + (isReward ? 28f : 0f)
                         + (timeText.Length > 0 ? 22f : 0f)
                         + 8f;

            LayoutElement layout = itemGo.GetComponent<LayoutElement>();
            layout.preferredHeight = rowH + 12f;
            layout.minHeight = rowH + 12f;

            // The message text was created first. Moving the shadow to the front and then setting
            // border to index 1 and fill to index 2 gives the draw order shadow, border, fill,
            // text, so the text stays above the card.
            AddNotiRect(itemGo.transform, "Shadow", 8f, 8f,
                384f, rowH, NotiHeaderColor).transform.SetAsFirstSibling();
            Image border = AddNotiRect(itemGo.transform, "Border", 0f, 0f,
                384f, rowH, NotiBorderColor);
            // Fill is inset by 2 px on every side of the border, which leaves a 2 px outline;
            // claimed rewards use their own card colour.
            Image fill = AddNotiRect(itemGo.transform, "Fill", 2f,
                2f, 380f, rowH - 4f,
                entry.claimed ? NotiClaimedColor : NotiCardColor);
            border.transform.SetSiblingIndex(1);
            fill.transform.SetSiblingIndex(2);

            RectTransform msgRect = messageText.GetComponent<RectTransform>();
            msgRect.anchorMin = msgRect.anchorMax = new Vector2(0f, 1f);
            msgRect.pivot = new Vector2(0f, 1f);
            msgRect.anchoredPosition = new Vector2(11f, -9f);
            msgRect.sizeDelta = new Vector2(362f, messageHeight + 4f);
            messageText.raycastTarget = false;

            // The cursor starts below the message (9 px top offset, its height, a 4 px gap). The
            // reward tag takes 28 px of it, and the time label goes wherever the cursor ends up.
            float yCursor = 9f + messageHeight + 4f;

            if (isReward)
            {
                TextMeshProUGUI rewardTag = CreateText(itemGo.transform, "ClaimTag",
                    entry.claimed ? "Claimed" : "+" + entry.xp + " XP  -  tap to claim", 17, TextAlignmentOptions.MidlineLeft);
                rewardTag.color = entry.claimed ? NotiBorderColor : NotiGoldTextColor;
                rewardTag.fontStyle = FontStyles.Bold;
                if (OuzoFonts.Pixel != null) rewardTag.font = OuzoFonts.Pixel;
                rewardTag.overflowMode = TextOverflowModes.Overflow;
                rewardTag.raycastTarget = false;
                RectTransform tagRect = rewardTag.GetComponent<RectTransform>();
                tagRect.anchorMin = tagRect.anchorMax = new Vector2(0f, 1f);
                tagRect.pivot = new Vector2(0f, 1f);
                tagRect.anchoredPosition = new Vector2(11f, -yCursor);
                tagRect.sizeDelta = new Vector2(362f, 26f);
                yCursor += 28f;
            }

            if (timeText.Length > 0)
            {
                TextMeshProUGUI timeLabel = CreateText(itemGo.transform, "Time", timeText, 15, TextAlignmentOptions.MidlineLeft);
                timeLabel.color = NotiBorderColor;
                if (OuzoFonts.Body != null) timeLabel.font = OuzoFonts.Body;
                timeLabel.overflowMode = TextOverflowModes.Overflow;
                timeLabel.raycastTarget = false;
                RectTransform timeRect = timeLabel.GetComponent<RectTransform>();
                timeRect.anchorMin = timeRect.anchorMax = new Vector2(0f, 1f);
                timeRect.pivot = new Vector2(0f, 1f);
                timeRect.anchoredPosition = new Vector2(11f, -yCursor);
                timeRect.sizeDelta = new Vector2(362f, 20f);
            }

            if (isReward && !entry.claimed)
            {
                // Copies the entry's index into a local so each button's lambda claims its own
                // notification.
                int idx = entry.index;
                // The fill image becomes the click target; transition None stops the button from
                // tinting the card.
                fill.raycastTarget = true;
                Button fillBtn = fill.gameObject.AddComponent<Button>();
                fillBtn.targetGraphic = fill;
                fillBtn.transition = Selectable.Transition.None;
                fillBtn.onClick.AddListener(WithButtonSfx((UnityAction)(() => { ClaimNotification(idx); })));
            }
        }
    }
    /// <summary>
    /// Ignores a missing field or blank text. Otherwise it stores the entry locally first, starts
    /// the send and then clears and closes the panel, so the local copy is kept whatever the
    /// network result.
    /// </summary>
    private void SubmitFeedback()
    {
        if (feedbackInputField == null) return;
        string text = feedbackInputField.text.Trim();
        if (string.IsNullOrEmpty(text)) return;

        // Entries are numbered from 1: the first submission writes Feedback_1 and sets
        // FeedbackCount to 1, the next writes Feedback_2.
        int count = PlayerPrefs.GetInt("FeedbackCount", 0) + 1;
        // Uses local time in minute precision as the stored prefix; the sent message below carries
        // only the raw text.
        string entry = $"[{DateTime.Now:yyyy-MM-dd HH:mm}] {text}";
        PlayerPrefs.SetString($"Feedback_{count}", entry);
        PlayerPrefs.SetInt("FeedbackCount", count);
        PlayerPrefs.Save();
        Debug.Log("[Feedback Submitted] " + entry);

        string playerName = PlayerPrefs.GetString("PlayerName", DefaultPlayerName);
        StartCoroutine(SendFeedbackEmail(playerName, text));

        feedbackInputField.text = "";
        CloseFeedbackPanel();
    }
    /// <summary>
    /// Coroutine that posts the player name and message as a JSON body to the fixed endpoint. It
    /// waits for the reply and only logs the outcome, with no retry.
    /// </summary>
    IEnumerator SendFeedbackEmail(string playerName, string message)
    {
        string url = "https://api.emailjs.com/api/v1.0/email/send";

        // JSON is assembled by string concatenation; only the two user-supplied values pass
        // through EscapeJsonString.
        string json = "{" +
      "\"service_id\":\"YOUR_SERVICE_ID\"," +
      "\"template_id\":\"YOUR_TEMPLATE_ID\"," +
      "\"user_id\":\"YOUR_PUBLIC_KEY\"," +
      "\"accessToken\":\"YOUR_ACCESS_TOKEN\"," +
      "\"template_params\":{" +
      "\"name\":\"" + EscapeJsonString(playerName) + "\"," +
      "\"message\":\"" + EscapeJsonString(message) + "\"" +
      "}}";

        byte[] body = System.Text.Encoding.UTF8.GetBytes(json);

        using (UnityWebRequest request = new UnityWebRequest(url, "POST"))
        {
            request.uploadHandler = new UploadHandlerRaw(body);
            request.downloadHandler = new DownloadHandlerBuffer();
            request.SetRequestHeader("Content-Type", "application/json");
            // Suspends the coroutine until the request finishes; the using block disposes the
            // request once the result is logged.
            yield return request.SendWebRequest();

            if (request.result == UnityWebRequest.Result.Success)
                Debug.Log("[Feedback] Email sent successfully.");
            else
                Debug.LogWarning("[Feedback] Failed to send email: " + request.error + " | " + request.downloadHandler?.text);
        }
    }

    /// <summary>
    /// Backslashes are replaced first; doing them later would double the backslashes just added for
    /// quotes and control characters. For example, a"b followed by a newline becomes a\"b\n in the
    /// output text.
    /// </summary>
    private static string EscapeJsonString(string value)
    {
        return value.Replace("\\", "\\\\")
                    .Replace("\"", "\\\"")
                    .Replace("\n", "\\n")
                    .Replace("\r", "\\r")
                    .Replace("\t", "\\t");
    }
    private void CloseProfilePanel()
    {
        if (profilePanelRoot != null) profilePanelRoot.SetActive(false);
    }
    /// <summary>
    /// Refreshes the title texts on every open so they reflect XP gained since the last view.
    /// </summary>
    private void OpenTitlesPanel()
    {
        if (profilePanelRoot   != null) profilePanelRoot.SetActive(false);
        if (titlesPanelRoot    != null) titlesPanelRoot.SetActive(true);
        UpdateTitleTexts();
    }

    /// <summary>
    /// Close only hides the titles panel; Back also reopens the profile panel.
    /// </summary>
    private void CloseTitlesPanel()
    {
        if (titlesPanelRoot != null) titlesPanelRoot.SetActive(false);
    }

    private void BackFromTitlesPanel()
    {
        if (titlesPanelRoot != null) titlesPanelRoot.SetActive(false);
        if (profilePanelRoot != null) profilePanelRoot.SetActive(true);
    }
    /// <summary>
    /// Loads the saved colour, which is stored without the leading '#', so one is prepended before
    /// parsing. If parsing fails, selectedSlimeColor keeps its previous value.
    /// </summary>
    private void OpenCustomiseColoursPanel()
    {
        if (profilePanelRoot         != null) profilePanelRoot.SetActive(false);
        if (customiseColoursPanelRoot != null) customiseColoursPanelRoot.SetActive(true);

        string saved = PlayerPrefs.GetString("SlimeColor", DefaultSlimeColorHex);
        Color savedColor;
        if (ColorUtility.TryParseHtmlString("#" + saved, out savedColor))
            selectedSlimeColor = savedColor;

        if (slimePreviewImage != null)
            slimePreviewImage.color = selectedSlimeColor;

        // Prefills the name field with the saved nickname or the default.
        if (nameInputField != null)
            nameInputField.text = PlayerPrefs.GetString("PlayerName", DefaultPlayerName);
    }

    private void CloseCustomiseColoursPanel()
    {
        if (customiseColoursPanelRoot != null) customiseColoursPanelRoot.SetActive(false);
    }

    private void BackFromCustomiseColoursPanel()
    {
        if (customiseColoursPanelRoot != null) customiseColoursPanelRoot.SetActive(false);
        if (profilePanelRoot          != null) profilePanelRoot.SetActive(true);
    }
    /// <summary>
    /// Also hides the colours panel so both customise panels are never shown at once. Hat locks are
    /// refreshed before the hat is applied, so the avatar shows the current equipped hat.
    /// </summary>
    private void OpenCustomiseAccessoriesPanel()
    {
        if (profilePanelRoot             != null) profilePanelRoot.SetActive(false);
        if (customiseColoursPanelRoot    != null) customiseColoursPanelRoot.SetActive(false);
        if (customiseAccessoriesPanelRoot != null) customiseAccessoriesPanelRoot.SetActive(true);

        RefreshHatLocks();
        ApplyHatToAll();
    }

    private void CloseCustomiseAccessoriesPanel()
    {
        if (customiseAccessoriesPanelRoot != null) customiseAccessoriesPanelRoot.SetActive(false);
    }

    private void BackFromCustomiseAccessoriesPanel()
    {
        if (customiseAccessoriesPanelRoot != null) customiseAccessoriesPanelRoot.SetActive(false);
        if (profilePanelRoot              != null) profilePanelRoot.SetActive(true);
    }
    /// <summary>
    /// Saves the colour as RRGGBB without alpha or '#', the format that the parsing code prepends
    /// '#' to.
    /// </summary>
    private void SelectSlimeColor(Color color)
    {
        selectedSlimeColor = color;
        if (slimePreviewImage != null)
            slimePreviewImage.color = color;

        PlayerPrefs.SetString("SlimeColor", ColorUtility.ToHtmlStringRGB(color));
        PlayerPrefs.Save();
        ApplySlimeColorToAll();
    }
    /// <summary>
    /// A second tap on the same hat within HatDoubleTapSeconds removes it, but only if that hat was
    /// already worn before the first tap. Example: hat 2 is worn, tap at 0.0 s records wasWorn =
    /// true and reselects it, then a tap at 0.2 s unequips it. An unworn hat tapped twice is
    /// equipped and stays on.
    /// </summary>
    private void OnHatTapped(int hatIndex)
    {
        float now = Time.unscaledTime;

        bool isDoubleTap = hatIndex == lastHatTapIndex && (now - lastHatTapTime) <= HatDoubleTapSeconds;
        if (isDoubleTap && lastHatTapWasWorn)
        {

            // Resets the tap index so a third quick tap starts a new sequence instead of counting
            // as another double tap.
            lastHatTapIndex = -1;
            PlayerPrefs.SetInt("EquippedHatIndex", -1);
            PlayerPrefs.Save();
            ApplyHatToAll();
            return;
        }

        // Worn state is sampled only on a first tap, before SelectHat changes it, so the double
        // tap judges the state from before the sequence.
        if (!isDoubleTap)
            lastHatTapWasWorn = PlayerPrefs.GetInt("EquippedHatIndex", -1) == hatIndex;

        lastHatTapIndex = hatIndex;
        lastHatTapTime = now;
        SelectHat(hatIndex);
    }
    /// <summary>
    /// Locked hats are ignored and leave the saved index unchanged.
    /// </summary>
    private void SelectHat(int hatIndex)
    {
        if (!IsHatUnlocked(hatIndex)) return;
        PlayerPrefs.SetInt("EquippedHatIndex", hatIndex);
        PlayerPrefs.Save();
        ApplyHatToAll();
    }
    /// <summary>
    /// Resolves the equipped sprite; -1 or an index outside hatSpritesArray yields null, which
    /// hides the hat on both the UI avatar and the in-game slime.
    /// </summary>
    private void ApplyHatToAll()
    {
        int equipped = PlayerPrefs.GetInt("EquippedHatIndex", -1);
        Sprite hatSprite = (hatSpritesArray != null && equipped >= 0 && equipped < hatSpritesArray.Length)
                           ? hatSpritesArray[equipped] : null;

        // UI hat overlay on the charms avatar
        if (charmsAvatarHatImage != null)
        {
            charmsAvatarHatImage.sprite = hatSprite;
            // A clear colour hides the UI image when there is no sprite instead of leaving a blank
            // white box.
            charmsAvatarHatImage.color = hatSprite != null ? Color.white : Color.clear;
        }

        // The player is looked up by name on every call, so the hat follows whichever scene is
        // loaded.
        GameObject player = GameObject.Find("Player");
        // Warns only when a hat is equipped and the scene is not the start scene, where no player
        // is expected.
        if (player == null && equipped >= 0 && SceneManager.GetActiveScene().name != StartSceneName)
            Debug.LogWarning("[Hat] GameObject.Find(\"Player\") found nothing — the hat could not be applied to the in-game slime. Check the exact name of your player GameObject.");
        if (player != null)
        {
            SpriteRenderer playerRenderer = player.GetComponentInChildren<SpriteRenderer>();
            // Mounts on the first SpriteRenderer found in the player hierarchy, falling back to
            // the player's own transform.
            Transform mountParent = playerRenderer != null ? playerRenderer.transform : player.transform;

            // An existing child named HatOverlay is reused so repeated calls never stack hats.
            // ApplySlimeColorToAll also relies on that name to keep the hat white.
            Transform existing = mountParent.Find("HatOverlay");
            SpriteRenderer hatRenderer;
            if (existing == null)
            {
                // Child of the slime's own renderer, so it follows the slime's transform.
                GameObject hatGo = new GameObject("HatOverlay", typeof(SpriteRenderer));
                hatGo.transform.SetParent(mountParent, false);
                // Fixed offset and 15 degree tilt for the overlay; the starting position is
                // recorded in hatBaseLocalPosition.
                hatGo.transform.localPosition = new Vector3(-0.05f, 0.25f, 0f);
                hatGo.transform.localRotation = Quaternion.Euler(0f, 0f, 15f);
                hatBaseLocalPosition = hatGo.transform.localPosition;
                hatRenderer = hatGo.GetComponent<SpriteRenderer>();
                // One sorting order above the slime on the same layer, so the hat draws on top.
                hatRenderer.sortingOrder = playerRenderer != null ? playerRenderer.sortingOrder + 1 : 1;
                if (playerRenderer != null) hatRenderer.sortingLayerID = playerRenderer.sortingLayerID;

                if (playerRenderer != null && playerRenderer.sprite != null && hatSprite != null)
                {
                    // Sizes the hat to 0.5185185 of the slime sprite's width. The parent's lossy x
                    // scale is multiplied in and then divided out, so the local scale equals slime
                    // width × fraction ÷ hat width. Example: 1.08 × 0.5185185 ÷ 0.56 = 1.0.
                    float hatSizeFraction = 0.5185185f;
                    float worldScale = (playerRenderer.sprite.bounds.size.x * mountParent.lossyScale.x * hatSizeFraction) / hatSprite.bounds.size.x;
                    float corrected = worldScale / mountParent.lossyScale.x;
                    hatGo.transform.localScale = new Vector3(corrected, corrected, 1f);
                }
                else
                {
                    // Falls back to a fixed 0.2 scale when either sprite size is unavailable.
                    hatGo.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
                }
            }
            else
            {
                hatRenderer = existing.GetComponent<SpriteRenderer>();
            }

            hatRenderer.sprite = hatSprite;
            hatRenderer.color = Color.white;
            // Rescales on every call, because the equipped sprite may differ from the one the
            // overlay was created with.
            if (hatSprite != null && playerRenderer != null && playerRenderer.sprite != null)
            {
                float hatSizeFraction = 0.5185185f;
                float worldScale = (playerRenderer.sprite.bounds.size.x * mountParent.lossyScale.x * hatSizeFraction) / hatSprite.bounds.size.x;
                float corrected = worldScale / mountParent.lossyScale.x;
                hatRenderer.transform.localScale = new Vector3(corrected, corrected, 1f);
            }

            inGameHatTransform = hatRenderer.transform;
            Debug.Log($"[Hat] Applied hat index {equipped} ('{(hatSprite != null ? hatSprite.name : "none")}') to Player. Renderer enabled: {hatSprite != null}, sortingLayer: {hatRenderer.sortingLayerName}, sortingOrder: {hatRenderer.sortingOrder}.");
            // The hat is hidden while the slime renderer is disabled or the Learn scene is active,
            // even when a hat is equipped.
            bool playerVisible = (playerRenderer == null || playerRenderer.enabled) &&
                     SceneManager.GetActiveScene().name != LearnSceneName;
            hatRenderer.enabled = hatSprite != null && playerVisible;
        }
    }
    /// <summary>
    /// Static entry point that resyncs the single instance from PlayerPrefs after an account
    /// change; it does nothing if no instance exists. Logging in locks the name field, and the text
    /// is set without firing the field's events.
    /// </summary>
    public static void OnAccountChanged()
    {
        if (instance == null) return;
        if (instance.nameInputField != null)
        {
            instance.nameInputField.SetTextWithoutNotify(PlayerPrefs.GetString("PlayerName", DefaultPlayerName));
            instance.nameInputField.interactable = !OuzoAccount.LoggedIn;
        }
        instance.ApplyCompactBadgeLayout();
        instance.ApplySlimeColorToAll();
        instance.ApplyHatToAll();
        instance.RefreshHatLocks();
        instance.RefreshNotiBadge();
        instance.RefreshNotiList();
        instance.RefreshNotiAlertToast();
    }

    /// <summary>
    /// While logged in, the field is reverted to the saved name. Otherwise the input is trimmed,
    /// cut to 8 characters, and replaced by the default when empty. Example: "  Bartholomew " is
    /// saved as "Bartholo".
    /// </summary>
    private void OnNameSubmitted(string value)
    {
        // The nickname is tied to the account while logged in — renaming is not allowed.
        if (OuzoAccount.LoggedIn)
        {
            if (nameInputField != null)
                nameInputField.SetTextWithoutNotify(PlayerPrefs.GetString("PlayerName", DefaultPlayerName));
            return;
        }

        string trimmed = value.Trim();
        if (trimmed.Length > 8)
            trimmed = trimmed.Substring(0, 8);
        if (trimmed.Length == 0)
            trimmed = DefaultPlayerName;
        PlayerPrefs.SetString("PlayerName", trimmed);
        PlayerPrefs.Save();

        if (nameInputField != null)
            nameInputField.SetTextWithoutNotify(trimmed);

        ApplyCompactBadgeLayout();
    }
    /// <summary>
    /// Reads the saved hex colour, using white if it cannot be parsed. It tints the four avatar
    /// images found by child path, then every SpriteRenderer under Player.
    /// </summary>
    private void ApplySlimeColorToAll()
    {
        string hex = PlayerPrefs.GetString("SlimeColor", DefaultSlimeColorHex);
        Color color;
        if (!ColorUtility.TryParseHtmlString("#" + hex, out color)) color = Color.white;


        if (topLeftProfileUI != null)
        {
            // Each lookup is skipped quietly when its root, child or Image is absent, so panels
            // that were not built simply receive no tint.
            Transform avatarTransform = topLeftProfileUI.transform.Find("AvatarSquare");
            if (avatarTransform != null)
            {
                Image avatarImage = avatarTransform.GetComponent<Image>();
                if (avatarImage != null) avatarImage.color = color;
            }
        }
        ApplyColorToChildImage(profilePanelRoot, "ProfilePanel/PanelAvatar", color);
        ApplyColorToChildImage(customiseAccessoriesPanelRoot, "CustomiseAccessoriesPanel/CharmsAvatar", color);
        if (customiseColoursPanelRoot != null)
        {
            Transform prevTransform = customiseColoursPanelRoot.transform.Find("CustomiseColoursPanel/SlimePreview");
            if (prevTransform != null)
            {
                Image prevImage = prevTransform.GetComponent<Image>();
                if (prevImage != null) prevImage.color = color;
            }
        }


        GameObject player = GameObject.Find("Player");
        if (player != null)
        {
            SpriteRenderer[] renderers = player.GetComponentsInChildren<SpriteRenderer>();
            for (int i = 0; i < renderers.Length; i++)
            {

                // The hat overlay sits under the player too, so it is excluded by name and kept
                // white.
                renderers[i].color = renderers[i].gameObject.name == "HatOverlay" ? Color.white : color;
            }
        }
    }
    /// <summary>
    /// Tints the Image at a slash-separated child path under root; a missing root, child or Image
    /// leaves everything untouched.
    /// </summary>
    private static void ApplyColorToChildImage(GameObject root, string path, Color color)
    {
        if (root == null) return;
        Transform t = root.transform.Find(path);
        if (t != null)
        {
            Image img = t.GetComponent<Image>();
            if (img != null) img.color = color;
        }
    }
    /// <summary>
    /// Level is total XP divided by XpPerLevel using integer division. The bar fills by titles
    /// unlocked out of 10, clamped to 1, so 3 unlocked titles set anchorMax.x to 0.3.
    /// </summary>
    private void UpdateTitleTexts()
    {
        int level = GetSavedTotalXp() / XpPerLevel;

        if (currentTitleText != null)
            currentTitleText.text = GetTitleForLevel(level) + $" · Lv. {level}";

        if (recentTitleText != null)
            recentTitleText.text = GetNextTitleLabel(level);

        if (titlesBarFillRect != null)
        {
            float t = Mathf.Clamp01(GetTitlesUnlocked(level) / 10f);
            titlesBarFillRect.anchorMax = new Vector2(t, 1f);
        }

        if (titleRowTexts != null)
        {
            // Stops at the shorter of the row list and AllTitles; TitleLevelReqs is read at the
            // same index as AllTitles.
            for (int i = 0; i < titleRowTexts.Count && i < AllTitles.Length; i++)
            {
                TextMeshProUGUI row = titleRowTexts[i];
                if (row == null) continue;
                // Locked rows show their required level in grey; unlocked rows show just the name
                // in black.
                bool unlocked = level >= TitleLevelReqs[i];
                row.text = unlocked
                    ? AllTitles[i]
                    : string.Format("{0} (Lv.{1})", AllTitles[i], TitleLevelReqs[i]);
                row.color = unlocked
                    ? new Color(0f, 0f, 0f, 1f)
                    : new Color(0.4f, 0.4f, 0.4f, 1f);
            }
        }
    }

    /// <summary>
    /// Returns the title of the last index whose requirement the level meets; AllTitles[0] is
    /// returned if none is met.
    /// </summary>
    private static string GetTitleForLevel(int level)
    {
        string title = AllTitles[0];
        for (int i = 0; i < TitleLevelReqs.Length; i++)
            if (level >= TitleLevelReqs[i]) title = AllTitles[i];
        return title;
    }

    /// <summary>
    /// Returns the first title whose requirement is still above the level, or the max message once
    /// every requirement is met.
    /// </summary>
    private static string GetNextTitleLabel(int level)
    {
        for (int i = 0; i < TitleLevelReqs.Length; i++)
            if (level < TitleLevelReqs[i])
                return $"Next: {AllTitles[i]} (Lv.{TitleLevelReqs[i]})";
        return "Max title reached!";
    }

    private static int GetTitlesUnlocked(int level)
    {
        int count = 0;
        for (int i = 0; i < TitleLevelReqs.Length; i++)
            if (level >= TitleLevelReqs[i]) count++;
        return count;
    }
    /// <summary>
    /// Order matters: the forced-settings flag overrides everything, the start scene hides the
    /// whole canvas and stops there, and every other scene then adjusts its layout for focused or
    /// normal mode.
    /// </summary>
    private void RefreshVisibility()
    {
        if (topLeftProfileUI == null) return;

        // While settings are forced open on a hidden scene, keep the canvas visible.
        if (settingsForcedOpenOnHiddenScene)
        {
            if (canvas != null) canvas.gameObject.SetActive(true);
            return;
        }

        string sceneName = SceneManager.GetActiveScene().name;
        bool isStartScene = sceneName == StartSceneName;

        if (canvas != null)
            canvas.gameObject.SetActive(!isStartScene);

        if (isStartScene) return;

        // The Learn and ChalkBoard scenes count as focused. They hide the top-left profile and
        // logout button, move the toast and noti icon, close the popup, show the back button and
        // suppress the tutorial.
        bool isFocusedScene = sceneName == LearnSceneName || sceneName == ChalkBoardSceneName;

        ApplyCompactBadgeLayout();
        UpdateProfileStats(false);

        topLeftProfileUI.SetActive(!isFocusedScene);
        EnsureLogoutHudButton(!isFocusedScene);
        if (notiAlertToast != null)
        {
            RectTransform toastRt = notiAlertToast.GetComponent<RectTransform>();
            float wantedBottom = isFocusedScene ? NotiToastBottomGapLearn : NotiToastBottomGap;
            // The toast is only repositioned when it is more than half a unit from its target.
            if (toastRt != null && Mathf.Abs(toastRt.anchoredPosition.y - wantedBottom) > 0.5f)
                toastRt.anchoredPosition = new Vector2(0f, wantedBottom);
        }
        if (popupRoot != null && isFocusedScene)
            popupRoot.SetActive(false);


        if (notiIconButton != null)
        {
            RectTransform notiRect = notiIconButton.GetComponent<RectTransform>();
            if (isFocusedScene)
            {
                SetTopLeftRect(notiRect, LearnSceneNotiIconPosition, LearnSceneNotiIconSize);
            }
            else
            {
                SetTopLeftRect(notiRect, DefaultNotiIconPosition, DefaultNotiIconSize);
            }
        }

        if (backToChambersButton != null)
            backToChambersButton.SetActive(isFocusedScene);

        // The tutorial shows in non-focused scenes until TutorialSeenKey is set to a non-zero
        // value.
        bool wantTutorial = !isFocusedScene && PlayerPrefs.GetInt(TutorialSeenKey, 0) == 0;
            if (tutorialRoot != null)
            tutorialRoot.SetActive(wantTutorial);
    }
    /// <summary>
    /// Creates a new 64×64 texture on each call. Pixels within 31 of the centre (32, 32) are white
    /// and the rest are transparent.
    /// </summary>
    private static Sprite CreateCircleSprite()
    {
        int size = 64;
        Texture2D tex = new Texture2D(size, size, TextureFormat.RGBA32, false);
        float radius = size / 2f;
        Vector2 center = new Vector2(radius, radius);
        for (int y = 0; y < size; y++)
        {
            for (int x = 0; x < size; x++)
            {
                float dist = Vector2.Distance(new Vector2(x, y), center);
                tex.SetPixel(x, y, dist <= radius - 1f ? Color.white : Color.clear);
            }
        }
        tex.Apply();
        return Sprite.Create(tex, new Rect(0, 0, size, size), new Vector2(0.5f, 0.5f));
    }
    /// <summary>
    /// Results are cached per radius; the null check also rejects cached sprites that have since
    /// been destroyed.
    /// </summary>
    private static Sprite CreateRoundedRectSprite(int cornerRadius)
    {
        Sprite cached;
        if (roundedRectSpriteCache.TryGetValue(cornerRadius, out cached) && cached != null)
            return cached;

        // Bake the mask at a small natural size (cornerRadius * 4) with a 9-slice
        // border equal to cornerRadius, so the corners keep this radius when the
        // image is scaled.
        int size = cornerRadius * 4;
        // Small radii are raised to a 16 px texture, so radius 2 gives 16 rather than 8.
        if (size < 16) size = 16;
        Texture2D tex = new Texture2D(size, size, TextureFormat.RGBA32, false);
        float radius = cornerRadius;
        for (int y = 0; y < size; y++)
        {
            for (int x = 0; x < size; x++)
            {
                // Pixel centres are tested. Each corner square is tested against the circle
                // centred one radius in from that corner, and every other pixel is inside.
                float px = x + 0.5f;
                float py = y + 0.5f;
                bool inside = true;
                if (px < radius && py < radius)
                    inside = Vector2.Distance(new Vector2(px, py), new Vector2(radius, radius)) <= radius;
                else if (px > size - radius && py < radius)
                    inside = Vector2.Distance(new Vector2(px, py), new Vector2(size - radius, radius)) <= radius;
                else if (px < radius && py > size - radius)
                    inside = Vector2.Distance(new Vector2(px, py), new Vector2(radius, size - radius)) <= radius;
                else if (px > size - radius && py > size - radius)
                    inside = Vector2.Distance(new Vector2(px, py), new Vector2(size - radius, size - radius)) <= radius;
                tex.SetPixel(x, y, inside ? Color.white : Color.clear);
            }
        }
        tex.Apply();
        // The 9-slice border equals the radius on all sides at 100 pixels per unit; radius 6 gives
        // a 24×24 texture with a 6 px border.
        Sprite sprite = Sprite.Create(tex, new Rect(0, 0, size, size), new Vector2(0.5f, 0.5f), 100f, 0, SpriteMeshType.FullRect, new Vector4(radius, radius, radius, radius));
        roundedRectSpriteCache[cornerRadius] = sprite;
        return sprite;
    }
}
