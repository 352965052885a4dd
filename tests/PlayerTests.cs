/*
 * Plays stage 1 through the host one frame at a time and checks the player's running, jumping,
 * shooting and dying against the game's static state in g. Each test begins with Landed, which
 * enters the stage through the fade and waits until the player stands on the floor. Finger presses
 * on on-screen buttons go to the host as commands. A "screen" command returns the text drawn on
 * screen, including the sounds and music started since the last read.
 */
using Xunit;

public class PlayerTests {
	/// <summary>Stage 1 entered through the fade, the player standing on the floor.</summary>
	static Host Landed() {
		Host host = StageTests.EnterStage(1);
		// 40 frames let the player drop onto the floor after the fade, and the assert makes sure
		// JumpFlag is 0 before any test relies on the floor height.
		host.Frames(40);
		Assert.Equal(0, (int)g.jiki[0].JumpFlag);
		return host;
	}

	/// <summary>A finger on the on-screen button win[k] (tap coordinates have y up).</summary>
	static void Finger(Host host, string how, int k) {
		// win[k] holds layout coordinates with y down, so y is flipped against the 480-pixel
		// height; a button at py 400 is touched at y 80.
		host.Command(how + " " + g.win[k].px + " " + (480 - g.win[k].py));
	}

	static int Frame() {
		// The animation frame is parsed from the player sprite's name after its prefix, so the
		// range checks tell which animation is showing.
		return int.Parse(g.rendererj.sprite.name.Substring("char/unityall_".Length));
	}

	[Fact]
	public void TheButtonsRunJumpTwiceAndLandOnTheFloor() {
		Host host = Landed();
		Jiki j = g.jiki[0];
		float x = j.px, floor = j.py;
		Finger(host, "hold", 101);
		host.Frames(30);
		host.Command("lift");
		// the first frame's fixed step runs before the Update that reads the finger
		Assert.Equal(x + 29 * j.speed, j.px);
		Assert.Equal(g.RIGHT, j.muki);
		Assert.Equal(j.px - g.fx / 2, g.MapX);
		Assert.InRange(Frame(), 12, 24);

		Finger(host, "tap", 103);
		host.Frames(15);
		Assert.Equal(1, (int)j.JumpFlag);
		Assert.True(j.py < floor - 60);
		Assert.InRange(Frame(), 6, 11);
		Finger(host, "tap", 103);
		host.Frames(1);
		Assert.Equal(1, g.DoubleJumpFlag);
		Assert.True(j.downsp < -8);
		host.Frames(4);
		float d = j.downsp;
		// A third tap during the double jump changes downsp only by one step of gravity, so no
		// third jump starts.
		Finger(host, "tap", 103);
		host.Frames(1);
		Assert.Equal(d + j.gravity, j.downsp);

		// 120 frames are enough for both jumps to come down to the floor height.
		host.Frames(120);
		Assert.Equal(0, (int)j.JumpFlag);
		Assert.Equal(0, g.DoubleJumpFlag);
		Assert.Equal(floor, j.py);
	}

	[Fact]
	public void AShotSpendsEnergyAndWaitsForItsCooldown() {
		Host host = Landed();
		Jiki j = g.jiki[0];
		int sp = j.sp;
		Finger(host, "tap", 102);
		host.Frames(1);
		// The shot costs dsp[0]; the +1 is the one point of energy regained in the same frame.
		Assert.Equal(sp + 1 - g.dsp[0], j.sp);
		Assert.Equal(g.rfire[0], j.shotsmeter);
		Monos shot = System.Array.Find(g.mono, m => m.OnFlag != 0 && m.type == g.JTAMA);
		Assert.Equal(j.px + 33, shot.px);
		Assert.True(shot.vx > 0);

		// A second tap inside the cooldown costs nothing and fires no second shot, and energy
		// keeps climbing once rfire[0] + 5 frames have passed.
		sp = j.sp;
		Finger(host, "tap", 102);
		host.Frames(1);
		Assert.Equal(sp, j.sp);
		Assert.Single(g.mono, m => m.OnFlag != 0 && m.type == g.JTAMA);
		host.Frames(g.rfire[0] + 5);
		Assert.True(j.sp > sp);
	}

	[Fact]
	public void AFallIntoThePitEndsInTheGameOverFade() {
		Host host = Landed();
		Jiki j = g.jiki[0];
		// Reading the screen here empties the sound list, so the later read holds only the sounds
		// of the fall.
		host.Command("screen");
		Finger(host, "hold", 100);
		// The loop stops as soon as OnFlag becomes DEAD, after at most 200 frames.
		for (int i = 0; i < 200 && j.OnFlag != g.DEAD; i++) host.Frames(1);
		host.Command("lift");
		Assert.Equal(g.DEAD, j.OnFlag);
		// presentstage 1 is world 1, stage 2; the x is kept in tens
		Assert.Equal(12000 + (int)(j.px / 10), g.yourdownpoint);
		Assert.Contains("se/die", host.Command("screen"));
		// The game-over fade starts on the 60th frame after death: WindowFlag is still 0 after 59
		// frames and is FADEOUT after one more.
		host.Frames(59);
		Assert.Equal(0, (int)g.WindowFlag);
		host.Frames(1);
		Assert.Equal(g.FADEOUT, g.WindowFlag);
		Assert.Equal(g.WDEAD, g.WindowFlag2);
		Assert.False(g.BGMsource.isPlaying);
		Assert.Contains("bgm/jng06", host.Command("screen"));
	}

	[Fact]
	public void LosingAllHpDiesWithAHopAndKeepsTheFallPoint() {
		Host host = Landed();
		Jiki j = g.jiki[0];
		// With yourdownpoint zeroed, it must stay 0, because a death without a fall records no
		// fall point.
		g.yourdownpoint = 0;
		j.hp = 0;
		host.Frames(1);
		Assert.Equal(g.DEAD, j.OnFlag);
		Assert.True(j.downsp < 0);
		Assert.Equal(0, g.yourdownpoint);
		host.Frames(60);
		Assert.Equal(g.WDEAD, g.WindowFlag2);
	}
}
