/*
 * Covers the settings panel, the profile badge and its pages, feedback, notifications and logout,
 * starting each test from a fresh menu boot. GoToChambers reaches ChamberScene through the hub,
 * and the badge and the player are checked there. Input goes through Host and PointerInput, and
 * results are read from PlayerPrefs, the UI dump and the engine log.
 */
using Play;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Drive;

public class ProfileTests
{
    public ProfileTests() => Boot("profile");

    // The lesson hub, then the chambers, where the profile badge shows.
    static void GoToChambers()
    {
        Host.Click("ButtonStart_0");
        Assert.True(Host.Click("Back to Chambers"));
        Assert.Equal("ChamberScene", SceneManager.GetActiveScene().name);
        // The hub's Player is carried through the transition.
        Assert.NotNull(GameObject.Find("Player"));
    }

    // A screen point at fraction fx across the object's rect, vertically centred.
    static Vector2 At(GameObject go, float fx)
    {
        // GetWorldCorners fills bottom-left, top-left, top-right, bottom-right, so corners 0 and 2
        // span the rect. Lerp clamps its fraction, so a negative fx gives the left edge; for
        // corners at x 100..300, fx 0.25 gives x 150.
        var c = new Vector3[4];
        ((RectTransform)go.transform).GetWorldCorners(c);
        return new Vector2(Mathf.Lerp(c[0].x, c[2].x, fx), (c[0].y + c[2].y) / 2f);
    }

    [Fact]
    public void J2_SettingsFromMenu_SlidersStoreVolumes_CloseHides_ExitGameQuits()
    {
        Assert.True(Host.Click("ButtonStart_1"));
        GameObject music = GameObject.Find("MusicVolumeSlider"), sfx = GameObject.Find("SfxVolumeSlider");
        // Pressing a quarter of the way across the music slider stores 0.25 and applies it to
        // AudioListener.volume.
        PointerInput.Down(music, At(music, 0.25f));
        Assert.Equal(0.25f, PlayerPrefs.GetFloat("MusicVolume"), 2);
        Assert.Equal(0.25f, AudioListener.volume, 2);
        // Dragging left of the effects slider stores 0; the default of 1 in the read means a
        // missing key would not pass.
        PointerInput.Drag(sfx, At(sfx, -0.5f));
        Assert.Equal(0f, PlayerPrefs.GetFloat("SfxVolume", 1f));

        // Close hides the panel, so Exit Game leaves the dump until the panel is opened again.
        Assert.True(Host.Click("Close"));
        Assert.DoesNotContain("Exit Game", Host.Show());
        Host.Click("ButtonStart_1");
        Assert.True(Host.Click("Exit Game"));
        Assert.True(EngineHost.QuitRequested);
    }

    [Fact]
    public void J16_XpLevelAndTitles()
    {
        GoToChambers();
        // At 1650 XP the badge shows 1650 / 1700, read after a 0.1 s wait.
        AchievementManager.AddXp(1650);
        Host.Wait(0.1f);
        Assert.Contains("1650 / 1700 XP", Host.Show());

        Host.Click("ProfileBadge");
        Host.Click("Titles");
        string titles = Host.Show();
        // At 1650 XP the titles page shows Adept at level 16, Scholar next at level 21 and Wizard
        // at 30.
        Assert.Contains("Adept · Lv. 16", titles);
        Assert.Contains("Next: Scholar (Lv.21)", titles);
        Assert.Contains("Wizard (Lv.30)", titles);

        // Each title crossed leaves a notice; the toast shows them oldest first.
        Assert.True(Host.Click("Welcome to OUZO"));
        // Once the welcome notice is clicked away, the next toast is the Apprentice title notice.
        Assert.Contains("earned the title \"Apprentice\"! You unlocked a new hat in Charms!", Host.Show());
    }

    [Fact]
    public void J17_ColoursNameAndHats()
    {
        GoToChambers();
        Host.Click("ProfileBadge");
        Host.Click("Appearance");
        // Red is stored as hex without the hash, with a red channel near 0.9, and the player takes
        // the same colour.
        Assert.True(Host.Click("Red"));
        Color stored;
        Assert.True(ColorUtility.TryParseHtmlString("#" + PlayerPrefs.GetString("SlimeColor"), out stored));
        Assert.Equal(0.9f, stored.r, 2);
        Assert.Equal(stored, GameObject.Find("Player").GetComponent<SpriteRenderer>().color);

        // Names are trimmed and cut to 8 characters: "  Alexandria " becomes "Alexandr"; a name of
        // only spaces becomes Player.
        Host.Type("NameInput", "  Alexandria ");
        Assert.Equal("Alexandr", PlayerPrefs.GetString("PlayerName"));
        Host.Type("NameInput", "   ");
        Assert.Equal("Player", PlayerPrefs.GetString("PlayerName"));
        // While signed in, typing a name leaves the stored name unchanged.
        OuzoAccount.LoggedIn = true;
        Host.Type("NameInput", "Bob");
        Assert.Equal("Player", PlayerPrefs.GetString("PlayerName"));

        Host.Click("Charms");
        // Hat 2 does not get equipped, so the stored index reads back as the default -1.
        Host.Click("Hat 2");
        Assert.Equal(-1, PlayerPrefs.GetInt("EquippedHatIndex", -1));
        // Hat 1 stores index 0 and adds a HatOverlay child to the player.
        Host.Click("Hat 1");
        Assert.Equal(0, PlayerPrefs.GetInt("EquippedHatIndex", -1));
        Assert.NotNull(GameObject.Find("Player").transform.Find("HatOverlay"));
        // After a 1 s wait, two more taps on Hat 1 leave the index reading -1 again.
        Host.Wait(1f);
        Host.Click("Hat 1");
        Host.Click("Hat 1");
        Assert.Equal(-1, PlayerPrefs.GetInt("EquippedHatIndex", -1));
    }

    [Fact]
    public void J18_Feedback_EmptyIgnored_SavedAndEmailFailureLogged()
    {
        Host.Click("ButtonStart_0");
        Assert.True(Host.Click("Feedback"));
        // Submitting an empty box saves nothing, so FeedbackCount stays 0.
        Host.Click("Submit");
        Assert.Equal(0, PlayerPrefs.GetInt("FeedbackCount", 0));

        Host.Type("FeedbackInput", "More fractions please");
        Host.Click("Submit");
        // The first entry is Feedback_1, with a bracketed prefix before the text; the panel closes
        // and a failed email send is logged.
        Assert.Equal(1, PlayerPrefs.GetInt("FeedbackCount", 0));
        Assert.EndsWith("] More fractions please", PlayerPrefs.GetString("Feedback_1"));
        Assert.DoesNotContain("Submit", Host.Show());
        Assert.Contains(EngineHost.Log, l => l.Contains("[Feedback] Failed to send email"));
    }

    [Fact]
    public void J19_WelcomeOnce_RewardClaimedOnce()
    {
        Host.Click("ButtonStart_0");
        Assert.True(Host.Click("Welcome to OUZO"));
        // A notice carrying 5 XP is added and its toast clicked after the welcome's.
        ProfileAvatarUI.AddNotification("Daily bonus", 5);
        Assert.True(Host.Click("Daily bonus"));

        Host.Click("Notifications");
        string list = Host.Show();
        // In the list the newer Daily bonus comes above the welcome and offers its 5 XP to claim.
        Assert.True(list.IndexOf("Daily bonus") < list.IndexOf("Welcome to OUZO"));
        Assert.Contains("+5 XP  -  tap to claim", list);
        Assert.Contains("Just now", list);
        // Fill claims the reward once: the second click returns false and the total stays 5.
        Assert.True(Host.Click("Fill"));
        Assert.Contains("Claimed", Host.Show());
        Assert.False(Host.Click("Fill"));
        Assert.Equal(5, PlayerPrefs.GetInt("ProfileTotalXP"));

        // After a fresh boot both notices are still counted in NotiCount.
        Host.Boot();
        Assert.Equal(2, PlayerPrefs.GetInt("NotiCount"));
    }

    [Fact]
    public void J20_LogoutNeedsTwoTaps_BackToMenu()
    {
        OuzoAccount.LoggedIn = true;
        GoToChambers();
        // One tap on Log out only asks for a second tap; after 3.5 s that prompt is gone and the
        // player stays signed in.
        Assert.True(Host.Click("Log out"));
        Host.Wait(3.5f);
        Assert.DoesNotContain("Tap again", Host.Show());
        Assert.True(OuzoAccount.LoggedIn);

        // Tapping again while the prompt shows signs out and removes Log out.
        Host.Click("Log out");
        Assert.True(Host.Click("Tap again"));
        Assert.False(OuzoAccount.LoggedIn);
        Assert.DoesNotContain("Log out", Host.Show());

        // Back to Menu loads StartScene.
        Assert.True(Host.Click("Back to Menu"));
        Assert.Equal("StartScene", SceneManager.GetActiveScene().name);
    }
}
