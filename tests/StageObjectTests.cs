using System;
using System.Linq;
using Xunit;

public class StageObjectTests {
	/// <summary>The stage entered through the fade, the player standing on the floor.</summary>
	static Host Landed(int stage) {
		Host host = StageTests.EnterStage(stage);
		for (int i = 0; i < 200 && g.BossStageStartFlag; i++) host.Frames(1);
		host.Frames(40);
		return host;
	}

	static Monos Placed(int type, int gr) {
		return Array.Find(g.mono, m => m.OnFlag != 0 && m.type == type && m.gr == gr && m.DataFlag == 0);
	}

	static void Tap(Host host, int k) {
		host.Command("tap " + g.win[k].px + " " + (480 - g.win[k].py));
	}

	static int Count(string text, string word) {
		return text.Split(new[] { ", " }, StringSplitOptions.None).Count(s => s.EndsWith(word));
	}

	[Fact]
	public void ThreeShotsDefeatTheEnemyWithABurst() {
		Host host = Landed(1);
		Monos e = Placed(g.TEKI, g.GZAKOALL);
		e.px = g.jiki[0].px + 200;
		for (int i = 0; i < 3; i++) {
			Tap(host, 102);
			host.Frames(10);
		}
		host.Frames(15);
		Assert.Equal(0, e.hp);
		Assert.Equal(0, (int)e.OnFlag);
		Assert.NotNull(Placed(g.EFFECT, g.GSTARBOMB));
		Assert.Null(Placed(g.JTAMA, g.GJSHOT));
		Assert.Equal(3, Count(host.Command("screen"), "se/hit"));
		host.Frames(30);
		Assert.Null(Placed(g.EFFECT, g.GSTARBOMB));
	}

	[Fact]
	public void ContactHurtsOncePerInvincibilityAndAStompDoesNot() {
		Host host = Landed(1);
		Jiki j = g.jiki[0];
		Monos e = Placed(g.TEKI, g.GZAKOALL);
		e.px = j.px;
		e.vx0 = 0;
		host.Command("screen");
		host.Frames(1);
		Assert.Equal(j.maxhp - 10, j.hp);
		Assert.Equal(1, g.stagescore.damagenum);
		host.Frames(59);
		Assert.Equal(1, g.stagescore.damagenum);
		Assert.Equal(1, Count(host.Command("screen"), "se/damage"));
		host.Frames(1);
		Assert.Equal(2, g.stagescore.damagenum);
		Assert.Equal(j.maxhp - 20, j.hp);

		e.px = j.px + 300;
		host.Frames(60);
		e.px = j.px;
		j.py = e.py - 30;
		j.downsp = 3;
		host.Frames(1);
		Assert.Equal(2, g.stagescore.damagenum);
		Assert.True(j.downsp < 0);
		Assert.Contains("se/fumi", host.Command("screen"));
	}

	[Fact]
	public void ACoinIsCountedOnce() {
		Host host = Landed(1);
		Monos c = Placed(g.ITEM, g.GCOINA);
		c.px = g.jiki[0].px;
		c.py = g.jiki[0].py;
		host.Command("screen");
		host.Frames(10);
		Assert.Equal(1, g.stagescore.coina);
		Assert.Equal(0, (int)c.OnFlag);
		Assert.Equal(1, Count(host.Command("screen"), "se/coin1"));
	}

	[Fact]
	public void TheGoalRunsThePlayerOnAndFadesToTheClear() {
		Host host = Landed(1);
		Jiki j = g.jiki[0];
		j.px = Placed(g.EFFECT, g.GGOAL).px - 60;
		// the goal, moved before the player, meets it on the next frame
		host.Frames(2);
		Assert.Equal(1, (int)g.GoalFlag);
		float x = j.px;
		host.Frames(87);
		Assert.Equal(0, (int)g.WindowFlag);
		Assert.True(j.px > x + 200);
		host.Frames(1);
		Assert.Equal(g.FADEOUT, g.WindowFlag);
		Assert.Equal(g.WCLEAR, g.WindowFlag2);
		Assert.Equal(0, g.PerfectFlag);
	}

	[Fact]
	public void TheBossMovesShootsAndItsDefeatFadesToTheClear() {
		Host host = Landed(4);
		Monos b = g.mono[g.bossnum];
		float x = b.px;
		host.Frames(90);
		Assert.Equal(130, g.btimemeter);
		Assert.True(b.px < x);
		Assert.NotNull(Placed(g.TTAMA, g.GTAMAA));

		b.hp = 20;
		Tap(host, 102);
		host.Frames(9);
		Tap(host, 102);
		host.Frames(25);
		Assert.Equal(10, b.hp);
		Assert.Equal(10, g.bosshp);
		for (int i = 0; i < 40 && b.OnFlag == 1; i++) host.Frames(1);
		Assert.Equal(g.DEADBOSS, b.OnFlag);
		host.Frames(1);
		Assert.Equal(1, (int)g.GoalFlag);
		Assert.Equal(1, g.PerfectFlag);
		host.Frames(118);
		Assert.Equal(0, (int)g.WindowFlag);
		host.Frames(1);
		Assert.Equal(g.FADEOUT, g.WindowFlag);
		Assert.Equal(g.WCLEAR, g.WindowFlag2);
	}
}
