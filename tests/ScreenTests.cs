/*
 * Drives the launch, title, world map and shop screens with taps given in layout coordinates and
 * checks the WindowFlag changes, purchases, saved prefs and the weekly offer. A new scene opened
 * on the same prefs file shows which purchases were saved.
 */
using Xunit;

public class ScreenTests {
	/// <summary>Taps a layout point (y down) and runs the frame that reads it and the one that
	/// lifts the finger.</summary>
	internal static void Tap(Host host, int x, int y) {
		// Layout y runs down and tap y runs up, so y 300 is sent as 180.
		host.Command("tap " + x + " " + (480 - y));
		host.Frames(2);
	}

	/// <summary>From launch through the title's start button to the world select and its shop
	/// icon (win[129]).</summary>
	static Host OpenShop(string prefs) {
		Host host = Fresh.Scene(prefs);
		// 420 frames run past the logo into the title before its start button is tapped.
		host.Frames(420);
		Tap(host, 627, 300);
		host.Frames(60);
		Assert.Equal(g.WORLD, g.WindowFlag);
		Tap(host, 286, 425);
		host.Frames(20);
		Assert.Equal(g.WSHOP, g.WindowFlag);
		// This read empties the sound list, so Buy's result holds only the sounds of its own
		// purchase.
		host.ScreenText();
		return host;
	}

	/// <summary>Selects the item at a layout point and taps the buy button; answers the sounds.</summary>
	static string Buy(Host host, int x, int y) {
		Tap(host, x, y);
		Tap(host, 734, 360);
		return host.ScreenText();
	}

	[Fact]
	public void TheLogoLeadsToTheTitle() {
		Host host = Fresh.Scene();
		host.Frames(20);
		Assert.Equal(g.WLOGO, g.WindowFlag);
		Assert.Contains("sprite window/solmetro_0 427 240", host.ScreenText());
		host.Frames(100);
		Assert.Equal(g.WTITLE, g.WindowFlag);
		host.Frames(10);
		Assert.Contains("music bgm/bgm04", host.ScreenText());
	}

	[Fact]
	public void APurchaseSpendsMedalsAndIsSavedTooFewMedalsChangeNothing() {
		string prefs = Fresh.Prefs();
		Host host = OpenShop(prefs);
		Assert.Contains("sprite window/shopicons_3 530 320", host.ScreenText());
		// Setting medals to the price of item 3 plus 5 means a successful buy leaves exactly 5.
		g.items.mega = g.shopmb[3] + 5;
		Assert.Contains("se/regi", Buy(host, 530, 160));
		Assert.Equal(5, g.items.mega);
		Assert.True(g.items.buki[1]);

		// With 5 medals left, the item at (110, 300) is refused: a cancel sound plays, no register
		// sound plays, and neither the medals nor the item change.
		string s = Buy(host, 110, 300);
		Assert.Contains("se/cancel", s);
		Assert.DoesNotContain("se/regi", s);
		Assert.Equal(5, g.items.mega);
		Assert.False(g.items.buki[2]);
		Assert.Equal(0, g.items.shopitem[4]);

		// (54, 425) leaves the shop for the world map.
		Tap(host, 54, 425);
		host.Frames(20);
		Assert.Equal(g.WORLD, g.WindowFlag);
		Assert.True(g.BossSelectFlag > 0);

		// A new scene on the same prefs file loads the medals and purchases back.
		Fresh.Scene(prefs);
		Assert.Equal(5, g.items.mega);
		Assert.True(g.items.buki[1]);
		Assert.Equal(1, g.items.shopitem[3]);
	}

	[Fact]
	public void OffersSellOnlyWhileOnAndOwnedItemsOnlyOnce() {
		Host host = OpenShop(Fresh.Prefs());
		// There are plenty of medals, so only dayly decides: with 0 the daily offer is refused,
		// and with 1 it sells once and dayly drops to 0.
		g.items.mega = 100000;
		g.items.dayly = 0;
		Assert.Contains("se/cancel", Buy(host, 110, 160));
		Assert.Equal(0, g.items.ukann);
		g.items.dayly = 1;
		Assert.Contains("se/regi", Buy(host, 110, 160));
		Assert.Equal(1, g.items.ukann);
		Assert.Equal(0, g.items.dayly);

		// After three taps at (620, 230), the item at (390, 300) sells once, and a second try
		// plays the cancel sound and keeps the medals.
		Tap(host, 620, 230);
		Tap(host, 620, 230);
		Tap(host, 620, 230);
		Assert.Contains("se/regi", Buy(host, 390, 300));
		Assert.Equal(1, g.items.shopitem[30]);
		int mega = g.items.mega;
		Assert.Contains("se/cancel", Buy(host, 390, 300));
		Assert.Equal(mega, g.items.mega);
	}

	[Fact]
	public void TheWeeklyOfferReturnsOnlyInANewWeek() {
		Fresh.Scene();
		// (DayOfWeek + 6) % 7 is the number of days since Monday: Wednesday (3) gives 2 and Sunday
		// (0) gives 6.
		System.DateTime today = System.DateTime.Now.Date, monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
		for (System.DateTime d = today.AddDays(-13); d <= today; d = d.AddDays(1)) {
			// nowday packs the stored day as year * 10000 + month * 100 + day.
			g.items.nowday = d.Year * 10000 + d.Month * 100 + d.Day;
			g.items.weekly = 0;
			g.timemeterall = 0;
			g.UpTime();
			// A stored day before this week's Monday means a new week has begun, so UpTime sets
			// weekly back to 1; a day in the current week leaves it at 0.
			Assert.Equal(d < monday ? 1 : 0, g.items.weekly);
		}
	}

	[Fact]
	public void TheFadeBackFromAStagePutsTheAvatarOnItsFlag() {
		Host host = Fresh.Scene();
		host.Frames(120);
		// As the clear tally's map button leaves stage 23 of the stage map.
		g.BossSelectFlag = 0;
		g.presentstage = 23;
		g.presentworld = 2;
		g.wjpx = 0;
		g.wjpy = 0;
		g.WindowFlag = g.FADEOUT;
		g.WindowFlag2 = g.WCLEAR;
		g.WindowFlag3 = g.WWORLDIN;
		// With windowmeter at ENDMETER the fade-out is already over, so the next frames fade into
		// the world map.
		g.windowmeter = g.ENDMETER;
		host.Frames(40);
		Assert.Equal(g.WORLD, g.WindowFlag);
		// The avatar stands 39 pixels left of and 25 pixels above the stage flag, and win[125]
		// follows wjpx.
		Assert.Equal(g.worldstage[23].px - 39, g.wjpx);
		Assert.Equal(g.worldstage[23].py - 25, g.wjpy);
		Assert.Equal(g.wjpx, g.win[125].px);
		Assert.Equal(g.FALSE, g.WRunFlag);
		Assert.Contains("music bgm/world3", host.ScreenText());
	}
}
