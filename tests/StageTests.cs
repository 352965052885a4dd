/*
 * Enters stages through the game's own fade by setting the window flags by hand, then compares the
 * loaded map, object pool and camera with the stage's bytes file. The other test classes start
 * their stages through EnterStage and Fade.
 */
using System;
using System.IO;
using Xunit;

public class StageTests {
	/// <summary>Enters presentstage from the world map as g.DrawWorld.cs does, through the real fade.</summary>
	public static Host EnterStage(int stage) {
		Host host = Fresh.Scene();
		host.Frames(120);
		Assert.Equal(g.WTITLE, g.WindowFlag);
		return Fade(host, stage);
	}

	public static Host Fade(Host host, int stage) {
		g.presentstage = stage;
		g.WindowFlag = g.FADEOUT;
		g.WindowFlag2 = g.WSTAGEIN;
		g.WindowFlag3 = '\0';
		// windowmeter 0 starts the fade from the beginning, and the loop runs up to 100 frames
		// until WindowFlag returns to 0 with the stage playing.
		g.windowmeter = 0;
		for (int i = 0; i < 100 && g.WindowFlag != 0; i++) host.Frames(1);
		Assert.Equal(0, (int)g.WindowFlag);
		return host;
	}

	[Fact]
	public void AStageEnteredThroughTheFadePlacesTheObjectsOfItsFile() {
		EnterStage(1);
		byte[] file = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Resources/stage/stagedata/stage1.bytes"));
		// The file holds MAP_WIDTH * MAP_HEIGHT map bytes column by column, so byte x * MAP_HEIGHT
		// + y is MapData[y, x]. After them come Mapr as a float at +4, the object count at +8 and
		// 188-byte records from +12, each with type at +8 and gr at +12.
		int at = g.MAP_WIDTH * g.MAP_HEIGHT;
		Assert.Equal((int)file[32 * g.MAP_HEIGHT + 13], (int)g.MapData[13, 32]);
		int rmn = BitConverter.ToInt32(file, at + 8);
		Assert.Equal(BitConverter.ToSingle(file, at + 4), g.Mapr);
		Assert.Equal(rmn, g.rmn);
		int coins = 0;
		for (int j = 0; j < rmn; j++) {
			int record = at + 12 + j * 188;
			Assert.NotEqual(0, (int)g.mono[j].OnFlag);
			Assert.Equal(BitConverter.ToInt32(file, record + 8), g.mono[j].type);
			Assert.Equal(BitConverter.ToInt32(file, record + 12), g.mono[j].gr);
			if (g.mono[j].gr == g.GCOINA) coins++;
		}
		// The slot after the last record stays empty, so the objects fill the pool from slot 0
		// with no gaps.
		Assert.Equal(0, (int)g.mono[rmn].OnFlag);
		Assert.Equal(coins, g.stagescore.maxcoina);
		Assert.Equal(g.EndX, g.jiki[0].px);
		Assert.Equal(g.jiki[0].maxhp, g.jiki[0].hp);
	}

	[Fact]
	public void TheCameraStaysWithinTheStageAtBothEnds() {
		Host host = EnterStage(1);
		Assert.Equal(g.jiki[0].px - g.fx / 2, g.MapX);
		g.jiki[0].px = 40;
		host.Frames(1);
		// The camera clamps to Mapl at the left end and to Mapr - fx at the right.
		Assert.Equal(g.Mapl, g.MapX);
		g.jiki[0].px = g.Mapr - 40;
		host.Frames(1);
		Assert.Equal(g.Mapr - g.fx, g.MapX);
		Assert.Equal(g.Mapu, g.MapY);
	}

	[Fact]
	public void TheBossStageAdoptsItsWorldsBossAndTheNextStageDropsItsIntro() {
		Host host = EnterStage(14);
		Assert.Equal(g.GBASICALL + 1, g.mono[g.bossnum].gr);
		Assert.NotEqual(-1, g.mono[g.bossnum].childcode);
		Assert.True(g.BossStageStartFlag);
		Fade(host, 1);
		Assert.False(g.BossStageStartFlag);
		Assert.Equal(-1, g.bossnum);
	}
}
