using UnityEngine;

/// <summary>
/// Plays the shared UI sounds from Resources/Audio through one AudioSource on an object created
/// on first use and kept across scenes, at the SFX volume the settings panel stores in PlayerPrefs.
/// </summary>
public static class SoundEffectsManager
{
    static AudioSource s_Source;

    public static void PlayButtonClick() { Play("ButtonClick"); }
    public static void PlayCorrect()     { Play("Correct"); }
    public static void PlayIncorrect()   { Play("Incorrect"); }
    public static void PlayUnlock()      { Play("Unlock"); }

    static void Play(string clipName)
    {
        var clip = Resources.Load<AudioClip>("Audio/" + clipName);
        if (clip == null) return;
        if (s_Source == null)
        {
            var go = new GameObject("SoundEffectsManager");
            Object.DontDestroyOnLoad(go);
            s_Source = go.AddComponent<AudioSource>();
        }
        s_Source.volume = Mathf.Clamp01(PlayerPrefs.GetFloat("SfxVolume", 1f));
        s_Source.PlayOneShot(clip);
    }
}
