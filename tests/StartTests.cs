/*
 * Resets the game's statics between tests and checks startup, saved options and fall points passed
 * through the ranking. Fresh runs every class constructor once, then keeps the first value of each
 * static field that is neither constant nor readonly. Scene writes those values back and gives
 * each scene new temp prefs and ranking files unless paths are passed in to share. Tests run one
 * at a time because they all share these statics.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Kayac.Lobi.SDK;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The game keeps its state in statics: every test starts them as a new process would,
/// then a fresh scene.</summary>
public static class Fresh {
	static readonly List<(FieldInfo field, object value)> start = new List<(FieldInfo, object)>();

	static Fresh() {
		foreach (Type t in typeof(g).Assembly.GetTypes()) {
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)) {
				if (!f.IsLiteral && !f.IsInitOnly) start.Add((f, Copy(f.GetValue(null))));
			}
		}
	}

	static object Copy(object value) {
		// Array.Clone is shallow, so each scene gets a new array of the first values, while other
		// objects are kept as the same reference.
		return value is Array a ? a.Clone() : value;
	}

	public static string Prefs() {
		// A random name per call keeps one test's saves away from another's.
		return Path.Combine(Path.GetTempPath(), "prefs-" + Path.GetRandomFileName());
	}

	public static Host Scene(string prefs = null, string ranking = null) {
		foreach (var (field, value) in start) field.SetValue(null, Copy(value));
		// A shared ranking file lets a later scene see what an earlier one sent.
		LobiRankingAPIBridge.FilePath = ranking ?? Prefs();
		return new Host(prefs ?? Prefs());
	}
}

public class StartTests {
	[Fact]
	public void StartsThroughAllclassAndTheScene() {
		Host host = Fresh.Scene();
		host.Frames(60);
		Assert.Equal(g.MAX_SPR, g.spr.Length);
		Assert.NotNull(g.renderer[g.MAX_SPR - 1]);
		Assert.NotNull(g.gttxt[2]);
		Assert.NotNull(g.BGMsource);
		Assert.Equal(854, g.fx);
		Assert.Equal(1280, g.devicex);
		Assert.Equal(854, UnityEngine.Screen.width);
	}

	[Fact]
	public void OptionsSetOnTheTitleSurviveAQuitByTheBackKey() {
		string prefs = Fresh.Prefs();
		Host host = Fresh.Scene(prefs);
		host.Frames(420);
		// These taps change the voice, sound and music volumes and the button setting; the back
		// key then quits, and a new scene on the same prefs reads the values back.
		ScreenTests.Tap(host, 747, 300);
		host.Frames(60);
		ScreenTests.Tap(host, 415, 66);
		ScreenTests.Tap(host, 799, 171);
		ScreenTests.Tap(host, 527, 410);
		ScreenTests.Tap(host, 70, 280);
		host.Command("back");
		Assert.True(host.Quit);

		Fresh.Scene(prefs);
		Assert.Equal(7, g.systemdata.voicevol);
		Assert.Equal(7, g.systemdata.sevol);
		Assert.Equal(6, g.systemdata.bgmvol);
		Assert.Equal(0, g.systemdata.button);
	}

	[Fact]
	public void AFallPointSentByOneUserReachesAnotherUsersStage() {
		string ranking = Fresh.Prefs();
		string me = LobiCoreBridge.UserName;
		try {
			// The name is swapped inside try, so finally puts the real one back even if a call
			// throws.
			LobiCoreBridge.UserName = "Rival";
			Fresh.Scene(null, ranking);
			// stage 1-1, x 670
			g.yourdownpoint = 11067;
			// ShowRanking sends the fall point to the shared ranking file.
			g.ShowRanking();
		} finally {
			LobiCoreBridge.UserName = me;
		}
		Host host = Fresh.Scene(null, ranking);
		host.Frames(120);
		g.ShowRanking();
		StageTests.Fade(host, 0);
		host.Frames(10);
		string screen = host.ScreenText();
		// The fall icon is drawn at x 670 minus the camera's MapX and at y 32, next to the
		// sender's name.
		Assert.Contains("sprite window/downicon_1 " + (670 - g.MapX) + " 32", screen);
		Assert.Contains("text Rival", screen);
	}

	[Fact]
	public void AFallPointWhoseNameIsDroppedTakesItsScoreAlong() {
		Fresh.Scene();
		// Of the three orders, the one named B地点 is dropped together with its score, so dppointer
		// is 2 and A's name and score move up to index 1.
		g.Jsontest("{\"ranking\":{\"id\":\"rakka\",\"range\":\"All\"},\"orders\":[{\"rank\":\"1\",\"name\":\"C\",\"score\":\"11070\"},"
			+ "{\"rank\":\"2\",\"name\":\"B地点\",\"score\":\"11060\"},{\"rank\":\"3\",\"name\":\"A\",\"score\":\"11050\"}]}");
		Assert.Equal(2, g.dppointer);
		Assert.Equal(("C", 11070), (g.dpname[0], g.downpoint[0]));
		Assert.Equal(("A", 11050), (g.dpname[1], g.downpoint[1]));
	}
}
