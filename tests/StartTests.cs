/*
 * Checks a newly built zoo: its starting species and panels, breeding and visitor income over
 * time, timed tooltips, the music playlist and its mute toggles, and the one-time start-up of the
 * advertising SDK across scene loads. Each test works from the fresh game ZooTest sets up and
 * advances simulated time with Wait.
 */
using System;
using TapjoyUnity.Internal;
using TapjoyUnity.Internal.UnityCompat;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StartTests : ZooTest
{
    [Fact]
    public void NewZooBreedsAndEarnsVisitorIncome()
    {
        AnimalUnlock unlock = Get<AnimalUnlock>("AnimalUnlock");
        Assert.Equal(1, Stats.speciesOwned);
        Assert.Equal(10, Animal(0).count);
        Assert.True(unlock.animalPanel[1].activeSelf);
        Assert.False(unlock.animalPanelCover[0].activeSelf);
        Assert.True(unlock.animalPanelCover[1].activeSelf);

        // Thirty seconds of simulated time let species 0 breed and visitors pay in.
        Wait(30);

        Assert.True(Animal(0).count > 10);
        Assert.True(Animal(0).animalsBorn > 0);
        Assert.InRange(Money.cash, 79.9f, 80.1f);
        Assert.Equal("1", Get<Text>("Visitors.VisitorsDisplay").text);
        Assert.Equal("$1 /sec", Get<Text>("Visitors.VisitorsDisplay2").text);
        Assert.Contains("Animal0.countDisplay: " + Animal(0).count + " / 100", Show("Animal0"));

        // A zoo that owns every species shows every panel uncovered.
        Stats.speciesOwned = unlock.animalPanel.Length;
        unlock.AnimalPanelsSetup();
        Assert.True(unlock.animalPanel[39].activeSelf);
        Assert.False(unlock.animalPanelCover[39].activeSelf);
    }

    [Fact]
    public void TimedToolTipHidesAfterItsTimeOrWhenStopped()
    {
        ToolTips tips = Get<ToolTips>("ToolTips");
        Click("ToolTips", "ToolTip5");
        // ToolTip5 stays up for 5 s: it is still shown at 4.9 s and hidden by 5.1 s.
        Wait(4.9);
        Assert.True(tips.toolTip5.activeSelf);
        Wait(0.2);
        Assert.False(tips.toolTip5.activeSelf);

        Click("ToolTips", "ToolTip7");
        Click("ToolTips", "ToolTipTimerStop7");
        Assert.False(tips.toolTip7.activeSelf);

        // The stopped timer no longer hides a tooltip shown again.
        Wait(3);
        Click("ToolTips", "ToolTip7");
        Wait(5);
        Assert.True(tips.toolTip7.activeSelf);
        Wait(1.1);
        Assert.False(tips.toolTip7.activeSelf);
    }

    [Fact]
    public void MusicMovesToTheNextTrackAndMutesToggle()
    {
        AudioUnit audio = Get<AudioUnit>("AudioUnit");
        AudioClip[] tracks = { audio.audioClipMusic1, audio.audioClipMusic2, audio.audioClipMusic3, audio.audioClipMusic4 };
        // Seconds to wait on each track, in the same order as tracks, before it must have handed
        // over to the next.
        double[] waits = { 149, 139, 187, 343 };
        int track = Array.IndexOf(tracks, audio.musicSource.clip);
        Assert.True(track >= 0 && audio.musicSource.isPlaying);

        // Each track plays to its end, and a pause of two or three seconds, before the next one starts.
        Wait(0.5);
        // Starts at whichever track is playing and wraps after the fourth, so all four switches
        // are checked once.
        for (int k = 0; k < 4; k++, track = (track + 1) % 4)
        {
            Wait(waits[track] - 1);
            Assert.Same(tracks[track], audio.musicSource.clip);
            Wait(1);
            Assert.Same(tracks[(track + 1) % 4], audio.musicSource.clip);
        }

        // SoundMute turns the effects source's mute on and then off again; MusicMute mutes the
        // music source.
        Click("AudioUnit", "SoundMute");
        Assert.True(audio.audioSource.mute);
        Click("AudioUnit", "SoundMute");
        Assert.False(audio.audioSource.mute);
        Click("AudioUnit", "MusicMute");
        Assert.True(audio.musicSource.mute);
    }

    [Fact]
    public void AdSdkInstallsOnceAndGetsSceneEvents()
    {
        Assert.Equal(1, ApiBindingAndroid.installs);
        Assert.Contains("sceneLoaded Zoo", UnityDependency.sceneEvents);

        // A second init component and a second scene load must neither install the SDK again nor
        // miss the new scene's load event.
        new GameObject("SecondTapjoyUnityInit").AddComponent<TapjoyUnityInit>();
        SceneManager.LoadScene("Zoo2");

        Assert.Equal(1, ApiBindingAndroid.installs);
        // With a value argument, Assert.Single checks that exactly one recorded event equals the
        // Zoo2 load.
        Assert.Single(UnityDependency.sceneEvents, "sceneLoaded Zoo2");
        Assert.Equal("Zoo2", UnityDependency.GetActiveScene().name);
    }
}
