// Boot jobs: splash and language, title routing, saved progress, item database, music.
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void SplashPicksLanguageAndOpensTitle()
	{
		// Game.New starts at the splash; half a second in, the presents line already shows its
		// localized text, and English is the language when nothing is saved.
		Game.New();
		Host.Wait(0.5f);
		Assert.Contains("UI_Root/Camera/Anchor/localization/presents: " + Language.Get("LOAD_SCREEN_PRESENTS"), Host.Show());
		Assert.Equal(LanguageCode.EN, Language.CurrentLanguage());
		// Another 1.2 s, so 1.7 s in all, is enough for the splash to hand over to the title
		// screen.
		Host.Wait(1.2f);
		Assert.Equal("title_screen", Application.loadedLevelName);
	}

	[Fact]
	public void SavedLanguageIsUsedAndTextFallsBackToEnglish()
	{
		Game.New();
		PlayerPrefs.SetString("current_language", "KO");
		// The saved code is read only on a restart, so it goes into PlayerPrefs before
		// Game.Restart, and Stuff then holds the same code as a string.
		Game.Restart();
		Assert.Equal(LanguageCode.KO, Language.CurrentLanguage());
		Assert.Equal("KO", Stuff.current_language);
		Host.Wait(0.5f);
		// Even in Korean, the raw key must not appear as the label's text.
		Assert.DoesNotContain(": LOAD_SCREEN_PRESENTS", Host.Show());
	}

	[Fact]
	public void TitleSendsNewPlayerToTutorial()
	{
		Game.New("title_screen");
		Host.Wait(3.6f);
		Assert.Equal("tutorial", Application.loadedLevelName);
	}

	[Fact]
	public void ItemDatabaseHoldsNamesPricesAndStats()
	{
		Game.New();
		Assert.Equal(Language.Get("GUN_NAME_2"), itemDB.name[2]);
		// The name table holds text that is already localized, not the keys.
		Assert.NotEqual("GUN_NAME_2", itemDB.name[2]);
		Assert.Equal(1000, itemDB.cashprice[1]);
		Assert.Equal(7, itemDB.clipsize[1]);
		Assert.Equal(0.22f, itemDB.firerate[2]);
	}

	[Fact]
	public void MusicPlayerSurvivesLoadsAndPlaysWarMapSong()
	{
		Game.New();
		GameObject player = GameObject.Find("MusicPlayer");
		Application.LoadLevel("war_map");
		Host.Wait(0.5f);
		Assert.Same(player, GameObject.Find("MusicPlayer"));
		music_player music = player.GetComponent<music_player>();
		Assert.True(player.audio.isPlaying);
		Assert.Same(music.warmap_song, player.audio.clip);
	}
}
