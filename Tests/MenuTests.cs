/*
 * xUnit theories drive the example menu through Program.Load and Program.Step and compare the
 * printed list of active objects with the expected one. PlayerPrefs, the stub scene and the ad
 * counter are all static and persist between tests, so each test sets the keys it needs before
 * loading, and the interstitial test measures against the count read at its start.
 */
using Heyzap;
using UnityEngine;
using Xunit;

public class MenuTests {
	const string On = "VolumeGO MusicGO BackgroundMusic";

	/// <summary>
	/// The same saved value goes to both the volume and music keys, then one frame runs and its
	/// report is returned.
	/// </summary>
	static string Menu (int level, int saved) {
		PlayerPrefs.SetInt ("VolumeJellyHeap", saved);
		PlayerPrefs.SetInt ("MusicJellyHeap", saved);
		Program.Load (level);
		return Program.Step ("");
	}

	[Theory]
	[InlineData ("MuteVolume", "Volume", "MuteVolumeGO MusicGO BackgroundMusic")]
	[InlineData ("MuteMusic", "Music", "VolumeGO MusicMuteGo")]
	public void Toggle (string mute, string button, string muted) {
		Menu (1, 1);
		Assert.Equal (muted, Program.Step (mute));
		// Muting is expected to store 2 under the key named after the restoring button, and
		// restoring to store 1.
		Assert.Equal (2, PlayerPrefs.GetInt (button + "JellyHeap"));
		Assert.Equal (On, Program.Step (button));
		Assert.Equal (1, PlayerPrefs.GetInt (button + "JellyHeap"));
	}

	[Theory]
	[InlineData (1, 0, On)]
	[InlineData (1, 2, "MuteVolumeGO MusicMuteGo")]
	[InlineData (2, 2, "VolumeGO MuteVolumeGO MusicGO MusicMuteGo BackgroundMusic")]
	public void SavedSettingsOnMenu (int level, int saved, string active) {
		Assert.Equal (active, Menu (level, saved));
	}

	[Theory]
	[InlineData (0, true)]
	[InlineData (2, false)]
	public void ClickSound (int saved, bool plays) {
		Menu (1, saved);
		// EndsWith("sound") detects the " + click sound" suffix that Step adds.
		Assert.Equal (plays, Program.Step ("ButtonClickPlay").EndsWith ("sound"));
	}

	[Fact]
	public void InterstitialAfterPlay () {
		int shown = HZInterstitialAd.shown;
		Menu (1, 0);
		PlayerPrefs.SetInt ("NOADSJellyHeap", 1);
		Program.Step ("played");
		PlayerPrefs.SetInt ("NOADSJellyHeap", 0);
		Program.Step ("played");
		// After the second "played", with ads allowed, the flag is expected to be back at 0.
		Assert.Equal (0, PlayerPrefs.GetInt ("CameFromGamePlayJellyHeap"));
		// With an ad fetched and the flag set again, one frame is expected to show exactly one
		// interstitial.
		HZInterstitialAd.fetch ();
		PlayerPrefs.SetInt ("CameFromGamePlayJellyHeap", 1);
		Program.Step ("");
		Assert.Equal (shown + 1, HZInterstitialAd.shown);
	}
}
