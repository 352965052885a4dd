/*
 * Checks objects placed from stage files, such as enemies, shots, coins, items, springs, lifts,
 * the goal and the boss. Each test enters a stage, moves a placed object from the g.mono pool next
 * to the player and runs frames. Landed also waits out a boss stage's intro before the 40 landing
 * frames. Sounds are counted from the text of a "screen" command, and each read empties the sound
 * list.
 */
using System;
using System.Linq;
using Xunit;

public class StageObjectTests {
	/// <summary>The stage entered through the fade, the player standing on the floor.</summary>
	static Host Landed(int stage) {
		Host host = StageTests.EnterStage(stage);
		// On stages without an intro the flag is already clear, so the loop ends at once;
		// otherwise it waits up to 200 frames.
		for (int i = 0; i < 200 && g.BossStageStartFlag; i++) host.Frames(1);
		host.Frames(40);
		return host;
	}

	static Monos Placed(int type, int gr) {
		// Returns the first live object in pool order with that type and gr and a DataFlag of 0,
		// or null when none matches.
		return Array.Find(g.mono, m => m.OnFlag != 0 && m.type == type && m.gr == gr && m.DataFlag == 0);
	}

	static void Tap(Host host, int k) {
		// Layout y is flipped against 480 because taps have y up.
		host.Command("tap " + g.win[k].px + " " + (480 - g.win[k].py));
	}

	static int Count(string text, string word) {
		// The screen text lists entries separated by ", ", so two "se/hit" entries in one read
		// count as 2.
		return text.Split(new[] { ", " }, StringSplitOptions.None).Count(s => s.EndsWith(word));
	}

	[Fact]
	public void ThreeShotsDefeatTheEnemyWithABurst() {
		Host host = Landed(1);
		Monos e = Placed(g.TEKI, g.GZAKOALL);
		// The enemy is put 200 pixels ahead, and taps 10 frames apart send three shots at it.
		e.px = g.jiki[0].px + 200;
		for (int i = 0; i < 3; i++) {
			Tap(host, 102);
			host.Frames(10);
		}
		host.Frames(15);
		// Three hits empty its hp: it leaves the pool with three hit sounds, and a burst effect
		// appears that is gone again 30 frames later.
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
		// Setting vx0 to 0 keeps the enemy on the player, so contact lasts all 61 frames.
		e.vx0 = 0;
		host.Command("screen");
		host.Frames(1);
		// Contact costs 10 hp; the damage count stays 1 through the 60 frames of invincibility and
		// rises on the 61st.
		Assert.Equal(j.maxhp - 10, j.hp);
		Assert.Equal(1, g.stagescore.damagenum);
		host.Frames(59);
		Assert.Equal(1, g.stagescore.damagenum);
		Assert.Equal(1, Count(host.Command("screen"), "se/damage"));
		host.Frames(1);
		Assert.Equal(2, g.stagescore.damagenum);
		Assert.Equal(j.maxhp - 20, j.hp);

		// After 60 frames apart with invincibility over, the player falls at speed 3 from 30
		// pixels above the enemy; the stomp bounces it up and plays se/fumi without counting
		// damage.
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
	public void CoinsAndApplesRaiseTheHudScoreAndTheClearTally() {
		Host host = Landed(1);
		Jiki j = g.jiki[0];
		host.Command("screen");
		foreach (int gr in new[] { g.GCOINA, g.GCOINB, g.GAPPLEA }) {
			Monos c = Placed(g.ITEM, gr);
			c.px = j.px;
			c.py = j.py;
			// Each item is put on the player and collected within 10 frames.
			host.Frames(10);
			Assert.Equal(0, (int)c.OnFlag);
		}
		Assert.Equal(1, Count(host.Command("screen"), "se/coin1"));
		// stage 1 holds 3 small coins, 1 big coin and 2 apples
		Assert.Equal((1, 1, 1), (g.stagescore.coina, g.stagescore.coinb, g.stagescore.apple));
		// Each kind shares its total over the count placed in the stage: one small coin gives
		// 6000/3 = 2000, the big coin 2000 and one apple 2000/2 = 1000, 5000 in all.
		Assert.Equal(6000 / 3 + 2000 + 2000 / 2, g.stagescore.score);
		Assert.Contains("sprite window/number_5 446 464", host.Command("screen"));

		j.px = Placed(g.EFFECT, g.GGOAL).px - 60;
		host.Frames(90);
		Assert.Equal(g.WCLEAR, g.WindowFlag2);
		// The clear tally shares 60, 20 and 20 the same way: 20 + 20 + 10 = 50.
		Assert.Equal(60 / 3 + 20 + 20 / 2, g.stagescore.tenn);
	}

	[Fact]
	public void AKindTheStageLacksAddsNothingAndAHitCostsItsPenaltyOnce() {
		Host host = Landed(1);
		Jiki j = g.jiki[0];
		// With maxapple 0 apples add nothing; one small coin gives 2000, and one recorded hit
		// takes 500 off once over 5 frames, leaving 1500.
		g.stagescore.maxapple = 0;
		Monos c = Placed(g.ITEM, g.GCOINA);
		c.px = j.px;
		c.py = j.py;
		host.Frames(10);
		g.stagescore.damagenum = 1;
		host.Frames(5);
		Assert.Equal(6000 / 3 - 5 * 100, g.stagescore.score);
	}

	[Fact]
	public void AStageItemTakenOnceIsGoneOnTheNextVisit() {
		Host host = Landed(1);
		Monos item = Placed(g.ITEM, g.GLIFEUP);
		item.px = g.jiki[0].px;
		item.py = g.jiki[0].py;
		host.Frames(2);
		Assert.Equal(1, g.items.lifeup);
		// stageitem[1] records that stage 1's item was taken, so the next visit leaves it out but
		// still places the big coin.
		Assert.Equal(1, g.items.stageitem[1]);

		StageTests.Fade(host, 1);
		Assert.Null(Placed(g.ITEM, g.GLIFEUP));
		Assert.NotNull(Placed(g.ITEM, g.GCOINB));
	}

	[Fact]
	public void TheSpringThrowsThePlayerUp() {
		Host host = Landed(0);
		Jiki j = g.jiki[0];
		Monos spring = Placed(g.EFFECT, g.GBANE);
		j.px = spring.px;
		// The player is put 40 pixels above the spring, is thrown upward within 2 frames and is
		// more than 150 pixels above it after 20.
		j.py = spring.py - 40;
		host.Command("screen");
		host.Frames(2);
		Assert.True(j.downsp < -10);
		Assert.Contains("se/bane", host.Command("screen"));
		host.Frames(20);
		Assert.True(j.py < spring.py - 150);
	}

	[Fact]
	public void TheLiftCarriesThePlayerAndLetsGoAfter40Frames() {
		Host host = Landed(0);
		Jiki j = g.jiki[0];
		Monos lift = Placed(g.BLOCK, g.MAP20);
		j.px = lift.px;
		j.py = lift.py - 60;
		// The loop waits up to 30 frames until the player's blocknum names the lift, meaning the
		// player stands on it.
		for (int i = 0; i < 30 && j.blocknum != lift.thisnum; i++) host.Frames(1);
		Assert.Equal(0, (int)j.JumpFlag);
		// above is the gap kept while riding: after 30 frames the lift has moved more than 3
		// pixels while the gap stays within 2, and 12 frames later the player is airborne and
		// below the riding height.
		float above = lift.py - j.py, y = lift.py;
		host.Frames(30);
		Assert.True(Math.Abs(lift.py - y) > 3);
		Assert.InRange(lift.py - j.py, above - 2, above + 2);
		host.Frames(12);
		Assert.Equal(1, (int)j.JumpFlag);
		Assert.True(j.py > lift.py - above);
	}

	[Fact]
	public void AShakingBlocksPreviewLeavesItsMotionAsItWas() {
		Landed(0);
		Monos block = Placed(g.BLOCK, g.MAP20);
		block.ReverseFlag = 1;
		block.LiftFlag = g.TRUECHAR;
		block.liftmeter = 30;
		block.ctv = 0.1f;
		block.ax0 = 0.5f;
		block.ay0 = 0.25f;
		// GetBlock fills nvx and nvy by ref; comparing ct0, vx0, vy0 and liftmeter before and
		// after shows that the call does not advance the block.
		var before = (block.ct0, block.vx0, block.vy0, block.liftmeter);
		float nvx = 0, nvy = 0;
		block.GetBlock(ref nvx, ref nvy);
		Assert.Equal(before, (block.ct0, block.vx0, block.vy0, block.liftmeter));
	}

	[Fact]
	public void ASpawnedCopyKeepsAReverseFlagBelow100() {
		Landed(1);
		Monos e = Placed(g.TEKI, g.GZAKOALL);
		e.ReverseFlag = 1;
		// Monos.count, read before the call, is the slot where SetMono's copy is checked; the copy
		// keeps ReverseFlag 1.
		int slot = Monos.count;
		Placed(g.ITEM, g.GCOINA).SetMono(e);
		Assert.Equal(1, g.mono[slot].ReverseFlag);
	}

	[Fact]
	public void AnEnemyShotHurtsThePlayer() {
		Host host = Landed(0);
		Jiki j = g.jiki[0];
		// The first enemy with a shottype is picked, and the player stands 150 pixels to its
		// right, so the shot flies right and costs 10 hp once it hits.
		Monos e = Array.Find(g.mono, m => m.OnFlag != 0 && m.type == g.TEKI && m.shottype != 0);
		j.px = e.px + 150;
		for (int i = 0; i < 120 && Placed(g.TTAMA, g.GTAMAA) == null; i++) host.Frames(1);
		Monos shot = Placed(g.TTAMA, g.GTAMAA);
		Assert.True(shot.vx > 0);
		host.Command("screen");
		for (int i = 0; i < 120 && shot.OnFlag != 0; i++) host.Frames(1);
		Assert.Equal(j.maxhp - 10, j.hp);
		Assert.Contains("se/damage", host.Command("screen"));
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
		// The player keeps running more than 200 pixels, and the clear fade starts on the 90th
		// frame after the goal; a plain goal leaves PerfectFlag at 0.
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
		// After 90 frames the boss has moved left and fired, and btimemeter reads 130.
		Assert.Equal(130, g.btimemeter);
		Assert.True(b.px < x);
		Assert.NotNull(Placed(g.TTAMA, g.GTAMAA));

		// From 20 hp the two taps leave the boss at 10, and g.bosshp shows the same value.
		b.hp = 20;
		Tap(host, 102);
		host.Frames(9);
		Tap(host, 102);
		host.Frames(25);
		Assert.Equal(10, b.hp);
		Assert.Equal(10, g.bosshp);
		// The loop runs up to 40 more frames until OnFlag leaves 1; the goal follows one frame
		// after DEADBOSS, and the fade begins 119 frames after that.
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
