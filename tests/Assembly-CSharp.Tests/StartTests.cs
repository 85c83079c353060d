// Boot jobs: splash and language, title routing, saved progress, item database, music.
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void SplashPicksLanguageAndOpensTitle()
	{
		Game.New();
		Host.Wait(0.5f);
		Assert.Contains("UI_Root/Camera/Anchor/localization/presents: " + Language.Get("LOAD_SCREEN_PRESENTS"), Host.Show());
		Assert.Equal(LanguageCode.EN, Language.CurrentLanguage());
		Host.Wait(1.2f);
		Assert.Equal("title_screen", Application.loadedLevelName);
	}

	[Fact]
	public void SavedLanguageIsUsedAndTextFallsBackToEnglish()
	{
		Game.New();
		PlayerPrefs.SetString("current_language", "KO");
		Game.Restart();
		Assert.Equal(LanguageCode.KO, Language.CurrentLanguage());
		Assert.Equal("KO", Stuff.current_language);
		Host.Wait(0.5f);
		Assert.DoesNotContain(": LOAD_SCREEN_PRESENTS", Host.Show());
	}

	[Fact]
	public void TitleSendsNewPlayerToTutorialAndReturningOneToWarMap()
	{
		Game.New("title_screen");
		Host.Wait(3.6f);
		Assert.Equal("tutorial", Application.loadedLevelName);
		MasterSave.Save();
		Game.Restart("title_screen");
		Host.Wait(2.1f);
		Assert.Equal("war_map", Application.loadedLevelName);
	}

	[Fact]
	public void SavedProgressReadsBackAfterRestart()
	{
		Game.New();
		int cash = 12345, gold = 67, xp = 8900;
		Stuff.mg_bin_array[4] = (cash + 1283) * 9;
		Stuff.mg_bin_array[5] = cash * 7 + 15987;
		Stuff.mg_bin_array[10] = gold * 13 + 2763;
		Stuff.mg_bin_array[7] = (gold + 1457) * 6;
		Stuff.mg_player_array[0] = xp;
		Stuff.equip[1] = (xp + 1287) * 3;
		Stuff.items_list[5] = itemDB.hgc[5];
		Stuff.weapons_equipped[0] = "5";
		MasterSave.Save();
		Game.Restart();
		Assert.Equal(cash, Stuff.mg_bin_array[4] / 9 - 1283);
		Assert.Equal(cash, (Stuff.mg_bin_array[5] - 15987) / 7);
		Assert.Equal(gold, (Stuff.mg_bin_array[10] - 2763) / 13);
		Assert.Equal((gold + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal(xp, Stuff.mg_player_array[0]);
		Assert.Equal((xp + 1287) * 3, Stuff.equip[1]);
		Assert.Equal(itemDB.hgc[5], Stuff.items_list[5]);
		Assert.Equal("5", Stuff.weapons_equipped[0]);
	}

	[Fact]
	public void ItemDatabaseHoldsNamesPricesAndStats()
	{
		Game.New();
		Assert.Equal(Language.Get("GUN_NAME_2"), itemDB.name[2]);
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
