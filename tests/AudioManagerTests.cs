/*
 * Checks that AudioManager's Start, Update and BGMusicCheck keep the background music and the
 * saved Sound value in step, building each manager through the Started helper.
 */
using UnityEngine;
using Xunit;

public class AudioManagerTests
{
    static AudioManager Started(int sound, bool playing)
    {
        // PlayerPrefs is static, so clearing it keeps values saved by another test from leaking
        // in.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("Sound", sound);
        var audioManager = new AudioManager { BGMusic = new AudioSource() };
        if (playing) audioManager.BGMusic.Play();
        audioManager.SendMessage("Start");
        return audioManager;
    }

    /// <summary>
    /// The Sound 2 case expects playing, so a nonzero value other than 1 also counts as on.
    /// </summary>
    [Theory]
    [InlineData(1, false, true)]
    [InlineData(0, true, false)]
    [InlineData(2, true, true)]
    public void StartFollowsSavedSound(int sound, bool playing, bool expected) =>
        Assert.Equal(expected, Started(sound, playing).BGMusic.isPlaying);

    [Fact]
    public void UpdateClearsSettingsOnlyOnDelete()
    {
        var audioManager = Started(1, true);
        // Input is static too, so clearing it makes the first Update a frame without Delete.
        Input.pressedKey = null;
        audioManager.SendMessage("Update");
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        Input.pressedKey = KeyCode.Delete;
        audioManager.SendMessage("Update");
        Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
    }

    [Fact]
    public void BGMusicCheckFollowsSavedSound()
    {
        var audioManager = Started(0, false);
        PlayerPrefs.SetInt("Sound", 1);
        audioManager.BGMusicCheck();
        Assert.True(audioManager.BGMusic.isPlaying);
        PlayerPrefs.SetInt("Sound", 0);
        audioManager.BGMusicCheck();
        Assert.False(audioManager.BGMusic.isPlaying);
    }
}
