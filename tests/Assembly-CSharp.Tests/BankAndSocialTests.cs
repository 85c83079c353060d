// Bank, IAP packs, billing; ads, rewarded video, social buttons, Play Games, exit dialog, replays, promo code, daily gift.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class BankAndSocialTests
{
	/// <summary>
	/// Path prefix of the war map's window root; every panel and button path in these tests is
	/// given relative to it.
	/// </summary>
	const string W = "UI_Root/Camera/Anchor/Window_Root/";
	/// <summary>
	/// Panels are shown and hidden by moving them, so their local position tells which state they
	/// are in: x 0 is in view, and values such as 1700 or 3300 are off screen.
	/// </summary>
	static Vector3 At(string path) { return Host.FindAny(W + path).transform.localPosition; }
	/// <summary>
	/// Reads the cash amount back by undoing stored = cash * 7 + 15987; a stored 16687 gives (16687
	/// - 15987) / 7 = 100.
	/// </summary>
	static int Cash() { return (Stuff.mg_bin_array[5] - 15987) / 7; }

	static void New()
	{
		Game.New("war_map");
	}

	[Fact]
	public void BankOpensFromEachButtonAndEachPanelCloses()
	{
		New();
		Host.Click(W + "Panel_topbar/Button_addmoney_topbar");
		Assert.Equal(new Vector3(0, 0, -20), At("Panel_IAP"));
		// With nothing bought yet, opening the bank also slides in the first-purchase bonus panel
		// at (0, -30, -45).
		Host.Click(W + "Panel_IAP/Button_IAP_bank");
		Assert.Equal(0, At("Panel_bank").x);
		Assert.Equal(new Vector3(0, -30, -45), At("Panel_firstpurch_bonus"));
		Host.Click(W + "Panel_firstpurch_bonus/Button_close");
		Assert.Equal(1400, At("Panel_firstpurch_bonus").y);
		Host.Click(W + "Panel_bank/Button_close");
		Assert.Equal(1700, At("Panel_bank").x);
		Host.Click(W + "Panel_mission/Button_add_money");
		Assert.Equal(0, At("Panel_bank").x);
		// Button_later sends the bonus panel off to x 3000, whereas Button_close moved it to y
		// 1400 above.
		Host.Click(W + "Panel_firstpurch_bonus/Button_later");
		Assert.Equal(3000, At("Panel_firstpurch_bonus").x);
		Host.Click(W + "Panel_buttons/Button_bank");
		Assert.Equal(0, At("Panel_IAP").x);
		Host.Click(W + "Panel_IAP/Button_close");
		Assert.Equal(1700, At("Panel_IAP").x);
		Host.Click(W + "Panel_buttons/Button_store");
		Host.Click(W + "Panel_store/Button_bank");
		Assert.Equal(0, At("Panel_IAP").x);
		Stuff.mg_bin_array[1] = 73896123; // paid: no bonus panel
		Host.Click(W + "Panel_IAP/Button_IAP_packs");
		Assert.Equal(0, At("Panel_combopack").x);
		Assert.Equal(3000, At("Panel_firstpurch_bonus").x);
		Host.Click(W + "Panel_combopack/Button_close");
		Assert.Equal(-2000, At("Panel_combopack").x);
		Host.Click(W + "Panel_IAP/Button_free_gold");
		Assert.Equal(0, At("Panel_freegold").x);
		Host.FindAny(W + "Panel_buy_confirmation").SetActiveRecursively(true); // the store's "not enough cash"
		Host.Click(W + "Panel_buy_confirmation/Button_add_money");
		Assert.Equal(0, At("Panel_bank").x);
		Assert.False(Host.FindAny(W + "Panel_buy_confirmation").activeSelf);
		// The bank was reached from the store's confirmation, so store_back_button records
		// Panel_store as the panel to return to.
		Assert.Equal("Panel_store", Stuff.store_back_button);
		Host.Click(W + "Panel_bank/Button_close");
		Host.Click(W + "UIPanel (Clipped View)/UIGrid/location_06_blocker"); // too little gold to unlock it
		Host.Click(W + "Panel_buy_confirmation_gold/Button_add_money");
		Assert.Equal(0, At("Panel_bank").x);
		Assert.False(Host.FindAny(W + "Panel_buy_confirmation_gold").activeSelf);
	}

	[Fact]
	public void PacksShowOwnedOnlyWhenTheirEquipCodeIsTen()
	{
		New();
		// Code 10 marks a pack as owned and any other value as not owned; slot 62 belongs to
		// pack_c and slot 63 to pack_d, as the asserts below show.
		Stuff.equip[62] = 10;
		Stuff.equip[63] = 9;
		Host.Click(W + "Panel_IAP/Button_IAP_packs");
		string owned = Language.Get("STORE_OWNED"), buy = Language.Get("STORE_BUY");
		Assert.Contains("Buy_pack_c/Label: " + owned, Host.Show());
		Assert.Contains("Buy_pack_d/Label: " + buy, Host.Show());
		Assert.Contains("Buy_pack_a/Label: " + buy, Host.Show());
	}

	[Fact]
	public void BillingGrantsNothingUnpaidAndConsumesATestPurchaseOnceWithItsReceipt()
	{
		int consumed = 0;
		Action<string> count = s => consumed++;
		// The stub's state and events are static, so the store is emptied first and the handler is
		// removed in finally; otherwise purchases and counts would carry over into other tests.
		GoogleIAB.Reset();
		GoogleIAB.consumePurchaseSucceededEvent += count;
		try
		{
			New();
			// Time for the scene to set up billing; the stub answers init and the inventory query
			// through its events at once.
			Host.Wait(3);
			Assert.True(Stuff.IAB_supported);
			Assert.Equal(0, consumed);
			// The range 60..70 copies indices 60 through 69; none of them may hold the owned code
			// 10 while nothing has been paid.
			Assert.All(Stuff.equip[60..70], e => Assert.NotEqual(10, e));
			GoogleIAB.TestAddPurchase("pack_c");
			Game.Restart("war_map");
			Host.Wait(3);
			Assert.Equal(1, consumed);
			Assert.Equal(10, Stuff.equip[62]);
			// The receipt panel sits at y -30 while shown and at 1400 once closed.
			Assert.Equal(-30, At("Panel_IAPreceipt").y);
			Assert.Contains("Panel_IAPreceipt/pack_c: pack_c", Host.Show());
			Assert.DoesNotContain("pack_a", Host.Show(W + "Panel_IAPreceipt"));
			Host.Click(W + "Panel_IAPreceipt/Button_close");
			Assert.Equal(1400, At("Panel_IAPreceipt").y);
			Assert.DoesNotContain("pack_c", Host.Show(W + "Panel_IAPreceipt"));
			// The stub's consumeProduct removed pack_c from its store, so this restart finds no
			// purchase and the count stays at 1.
			Game.Restart("war_map");
			Host.Wait(3);
			Assert.Equal(1, consumed);
		}
		finally { GoogleIAB.consumePurchaseSucceededEvent -= count; }
	}

	[Fact]
	public void BankGoldWritesDecoysWithoutTouchingCashOrGold()
	{
		New();
		// Slots 4, 5, 7 and 10 are taken before bank_gold has run, so the last assert can show its
		// writes left them as they were.
		int[] real = { Stuff.mg_bin_array[4], Stuff.mg_bin_array[5], Stuff.mg_bin_array[7], Stuff.mg_bin_array[10] };
		// After one short step the component's gun and dollars fields already match slots 11 and
		// 3.
		Host.Wait(0.1f);
		bank_gold decoy = Host.FindAny(W + "Panel_bank").GetComponent<bank_gold>();
		Assert.Equal(decoy.gun, Stuff.mg_bin_array[11]);
		Assert.Equal(decoy.dollars, Stuff.mg_bin_array[3]);
		Host.Wait(3);
		// After three seconds slot 11 holds the component's gold times 1367.
		Assert.Equal(decoy.gold * 1367, Stuff.mg_bin_array[11]);
		Assert.Equal(real, new[] { Stuff.mg_bin_array[4], Stuff.mg_bin_array[5], Stuff.mg_bin_array[7], Stuff.mg_bin_array[10] });
	}

	[Fact]
	public void WarMapShowsACachedAdUnlessPaidAndAsksForARatingAfter20Missions()
	{
		// Both ad stubs keep static state; resetting them means shown lists only this test's ads.
		ChartboostAndroid.Reset();
		AdMobAndroid.Reset();
		New();
		Host.Wait(1.5f); // the caches fill; the first visit shows nothing
		Assert.Empty(ChartboostAndroid.shown);
		Application.LoadLevel("war_map");
		Host.Wait(1);
		// The second visit shows the rewarded video cached for the Map location, and the Blocker
		// panel comes forward to z -25.
		Assert.Equal(new[] { "rewardedVideo:Map" }, ChartboostAndroid.shown);
		Assert.Equal(new Vector3(0, 0, -25), At("Blocker"));
		// Marked as paid and at 20 missions, so the rating request panel slides to x 150.
		Stuff.mg_bin_array[1] = 73896123;
		Stuff.mg_player_array[12] = 20;
		Application.LoadLevel("war_map");
		Host.Wait(1.5f);
		Assert.Equal(150, At("Panel_google").x);
		// Two more visits while paid: shown still holds the single entry from before, so a paid
		// player is not shown another ad.
		for (int i = 0; i < 2; i++) { Application.LoadLevel("war_map"); Host.Wait(1.5f); }
		Assert.Single(ChartboostAndroid.shown);
		// Even with load_ad_ES1 and load_ad_ZO_before_v1068 added through Host.Add, no further ad
		// is shown and nothing throws.
		Host.Add("load_ad_ES1", "load_ad_ES1");
		Host.Add("load_ad_ZO_before_v1068", "load_ad_ZO_before_v1068");
		Host.Wait(1);
		Assert.Single(ChartboostAndroid.shown);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact]
	public void RewardedVideoAwardsAPrizeOnlyWhenWatchedAtMostTwiceADay()
	{
		New();
		Host.Wait(1);
		Assert.Equal(0, Stuff.ad_view_count);
		Host.Click(W + "Panel_freegold/Button_video");
		Host.Wait(0.1f);
		int items = 0;
		// Each equipment count in slots 3 to 10 must be mirrored in slot n + 20 as count * (n +
		// 20); one item in slot 5, for example, needs equip[25] == 25.
		for (int n = 3; n <= 10; n++) { items += Stuff.equip[n]; Assert.Equal(Stuff.equip[n] * (n + 20), Stuff.equip[n + 20]); }
		Assert.Equal(1, items); // the day's first video gives equipment
		Assert.Equal(0, At("Panel_videoprize").y);
		Host.Click(W + "Panel_videoprize/Button_close");
		Assert.Equal(1900, At("Panel_videoprize").y);
		// The second video of the day brings ad_view_count to 2, after which the video button is
		// no longer found and the no-video label is shown instead.
		Host.Click(W + "Panel_freegold/Button_video");
		Host.Wait(0.6f);
		Assert.Equal(2, Stuff.ad_view_count);
		Assert.Null(GameObject.Find(W + "Panel_freegold/Button_video"));
		Assert.Contains("group_OFF/Label_novideo: " + Language.Get("VIDEO_NOVIDEO"), Host.Show());
	}

	[Fact]
	public void FacebookLikePaysOnceOnReturnAndPageButtonsOpenTheirPages()
	{
		// The pages opened by the buttons are checked in what is written to the console, so
		// Console.Out is swapped for a StringWriter and restored in finally even when an assert
		// fails.
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try
		{
			New();
			int cash = Cash();
			Host.Click(W + "Panel_buttons/Button_facebook");
			Assert.Equal(0, At("Panel_facebook").x);
			Host.Click(W + "Panel_facebook/Button_like");
			Host.Wait(1);
			// The like pays 5000 cash within a second and plays the gold counter's sound.
			Assert.Equal(cash + 5000, Cash());
			Assert.True(Host.FindAny(W + "Panel_topbar/money_gold").audio.isPlaying);
			Assert.False(Host.FindAny(W + "Panel_freegold/Button_facebook_like").activeSelf);
			Host.Click(W + "Panel_facebook/Button_like"); // liked already: no second payment
			Host.Wait(1);
			Assert.Equal(cash + 5000, Cash());
			Host.Click(W + "Panel_facebook/Button_close");
			Assert.Equal(3300, At("Panel_facebook").x);
			// The payment survives a restart, and afterwards the facebook button leaves the panel
			// out at 3300.
			Game.Restart("war_map");
			Assert.Equal(cash + 5000, Cash());
			Host.Click(W + "Panel_buttons/Button_facebook");
			Assert.Equal(3300, At("Panel_facebook").x);
			Host.Click(W + "Panel_facebook/Button_googleplus");
			Assert.Equal(8645354, Stuff.mg_bin_array[2]);
			Host.Click(W + "Panel_google/Button_rate");
			Host.Key("Escape");
			Host.Click(W + "Panel_exit/Button_other_game");
			Assert.True(Engine.QuitRequested);
		}
		finally { Console.SetOut(console); }
		string urls = output.ToString();
		// All five page fragments only need to appear somewhere in the captured output, in any
		// order.
		foreach (string page in new[] { "facebook.com/ZombieObjective", "facebook.com/examplegamepage", "id=com.sylevik.zombieobjective", "id=com.example.game", "id=com.SyleVik.EnemyStrike" })
			Assert.Contains(page, urls);
	}

	[Fact]
	public void PlayGamesSignsInAndOutAndTheCloudNoticeShowsOnce()
	{
		// GoogleGPGS keeps a static instance, so a sign-in or score from another test would
		// otherwise carry over.
		GoogleGPGS.Reset();
		New();
		const string gp = W + "Panel_googleplay/";
		Host.Wait(0.5f);
		Assert.Contains("Button_signin/Label: " + Language.Get("GOOGLEPLAY_SIGNIN"), Host.Show());
		Host.Click(gp + "Button_signin");
		Host.Wait(0.5f);
		Assert.Contains("Button_signin/Label: " + Language.Get("GOOGLEPLAY_SIGNOUT"), Host.Show());
		Assert.Contains("cloudsync/Button_cloudsync/Label: " + Language.Get("GOOGLEPLAY_CLOUDSYNC") + "...", Host.Show());
		// Ten seconds later the cloud sync notice is gone, and reloading the map does not bring it
		// back.
		Host.Wait(10);
		Assert.Null(GameObject.Find(gp + "cloudsync/Button_cloudsync"));
		Application.LoadLevel("war_map");
		Host.Wait(1);
		Assert.Null(GameObject.Find(gp + "cloudsync/Button_cloudsync"));
		// A second click on the same button signs out, and the label goes back to the sign-in
		// text.
		Host.Click(gp + "Button_signin");
		Host.Wait(0.5f);
		Assert.False(GoogleGPGS.Instance().signedIn);
		Assert.Contains("Button_signin/Label: " + Language.Get("GOOGLEPLAY_SIGNIN"), Host.Show());
	}

	[Fact]
	public void BackKeyOpensTheQuitPanelNoClosesItYesSubmitsScoresAndQuits()
	{
		GoogleGPGS.Reset();
		New();
		int xp = 5000;
		Stuff.mg_player_array[0] = xp;
		// equip[1] gets (5000 + 1287) * 3 = 18861 to go with xp 5000; the leaderboard must then
		// receive exactly 5000.
		Stuff.equip[1] = (xp + 1287) * 3;
		Host.Key("Escape");
		Assert.NotNull(GameObject.Find(W + "Panel_exit/Button_no"));
		Host.Click(W + "Panel_exit/Button_no");
		Assert.Null(GameObject.Find(W + "Panel_exit"));
		// The GoogleGPGS stub keeps scores only while signed in, so the player signs in before the
		// exit panel submits.
		Host.Click(W + "Panel_googleplay/Button_signin");
		Host.Key("Escape");
		Host.Wait(0.5f);
		Assert.Equal(xp, GoogleGPGS.Instance().scores["LEADERBOARD_ID_XP_HIGH_SCORE"]);
		// Billing is initialized here so the exit button can be seen to unbind it.
		GoogleIAB.init("key");
		Host.Click(W + "Panel_exit/Button_exit");
		Assert.False(GoogleIAB.initialized);
		// Quitting is delayed: not yet requested after 0.5 s, but requested by 2 s after the exit
		// click.
		Host.Wait(0.5f);
		Assert.False(Engine.QuitRequested);
		Host.Wait(1.5f);
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void ReplaysPanelOpensOnceThenEveryplayShows()
	{
		Everyplay.Reset();
		New();
		Host.Click(W + "Panel_buttons/Button_videoreplays");
		Assert.Equal(0, At("Panel_everyplay").x);
		Host.Click(W + "Panel_everyplay/Button_close");
		// Closing the panel stores watchreplays = 1, so the next click skips the panel, which
		// stays at 3300, and calls Everyplay.Show, counted by the stub's timesShown.
		Assert.Equal(1, PlayerPrefs.GetInt("watchreplays"));
		Host.Click(W + "Panel_buttons/Button_videoreplays");
		Assert.Equal(3300, At("Panel_everyplay").x);
		Assert.Equal(1, Everyplay.timesShown);
	}

	[Fact]
	public void MissionReplayRecordsPausesResumesAndStopsWhenTheToggleIsOn()
	{
		Everyplay.Reset();
		New();
		// The mission state is set before the level loads, so the level starts as a running attack
		// mission with recording turned on.
		Stuff.replay_ON = true;
		Stuff.mission_failed = Stuff.mission_complete = Stuff.paused = false;
		Stuff.mission_type = "ATTACK";
		Stuff.total_enemies = 5;
		Stuff.time = 120;
		Application.LoadLevel("level_sewer_A");
		Host.Wait(0.5f);
		Assert.True(Everyplay.IsRecording());
		const string pause = "NGUI_root/Camera/Anchor/Panel/Button_pause";
		Host.Click(pause);
		Assert.True(Everyplay.IsPaused());
		Host.Click(pause);
		Assert.False(Everyplay.IsPaused());
		Stuff.mission_failed = true;
		// The stub raises recordingsMade only when stopping a recording in progress, so a count of
		// 1 means exactly one recording was started and stopped.
		Host.Wait(6);
		Assert.False(Everyplay.IsRecording());
		Assert.Equal(1, Everyplay.recordingsMade);
		Stuff.replay_ON = false;
		Application.LoadLevel("level_sewer_A");
		Host.Wait(0.5f);
		Assert.False(Everyplay.IsRecording());
	}

	[Fact]
	public void PromoCodeLoadsOverHttpAndClearEmptiesTheField()
	{
		// Port 0 lets the system pick a free port, which is then read back from LocalEndpoint for
		// the host mapping.
		TcpListener server = new TcpListener(IPAddress.Loopback, 0);
		server.Start();
		string asked = null;
		Task serve = Task.Run(() =>
		{
			using (TcpClient c = server.AcceptTcpClient())
			using (NetworkStream s = c.GetStream())
			{
				asked = new StreamReader(s).ReadLine();
				// A minimal HTTP/1.1 reply whose Content-Length of 9 matches the nine bytes of the
				// body ZO-GIFT-7.
				byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 9\r\nConnection: close\r\n\r\nZO-GIFT-7");
				s.Write(reply, 0, reply.Length);
			}
		});
		Environment.SetEnvironmentVariable("ZO_WWW_HOSTS", "game-codes.example=127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
		try
		{
			New();
			// WWW runs on a background task in real time, not game time, so this polls up to 100
			// times with real 20 ms pauses as well as game steps.
			for (int i = 0; i < 100 && Stuff.loaded_code == ""; i++) { Host.Wait(0.1f); Task.Delay(20).Wait(); }
			Assert.Equal("ZO-GIFT-7", Stuff.loaded_code);
			Assert.Equal("GET /es_codes_87/codes.txt HTTP/1.1", asked);
		}
		finally { Environment.SetEnvironmentVariable("ZO_WWW_HOSTS", null); server.Stop(); }
		UILabel code = Host.FindAny(W + "Panel_promo/Label_code").GetComponent<UILabel>();
		code.text = "ABC123";
		Host.Click(W + "Panel_promo/Button_clear");
		Assert.Equal("", code.text);
	}

	[Fact]
	public void DailyGiftShowsTodaysDate()
	{
		New();
		Host.Wait(0.1f);
		// The date is expected as zero-padded month/day followed by the four-digit year.
		Assert.Contains("Daily_gift/Label_date: " + DateTime.Now.ToString("MM/dd/yyyy"), Host.Show());
	}
}
