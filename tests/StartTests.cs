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
		return value is Array a ? a.Clone() : value;
	}

	public static string Prefs() {
		return Path.Combine(Path.GetTempPath(), "prefs-" + Path.GetRandomFileName());
	}

	public static Host Scene(string prefs = null) {
		foreach (var (field, value) in start) field.SetValue(null, Copy(value));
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
	}

	[Fact]
	public void SavedProgressIsReadBackAfterARestart() {
		string prefs = Fresh.Prefs();
		Fresh.Scene(prefs);
		g.items.mega = 1234;
		g.items.buki[3] = true;
		g.items.shopitem[9] = 2;
		g.SaveStage();

		Fresh.Scene(prefs);
		Assert.Equal(1234, g.items.mega);
		Assert.True(g.items.buki[3]);
		Assert.Equal(2, g.items.shopitem[9]);
	}

	[Fact]
	public void RankingRoundTripFillsTheDownPoints() {
		Fresh.Scene();
		string me = LobiCoreBridge.UserName;
		try {
			LobiCoreBridge.UserName = "rival";
			g.yourdownpoint = 41234;
			g.SetLobiRanking();
		} finally {
			LobiCoreBridge.UserName = me;
		}
		g.yourdownpoint = 0;
		for (int i = 0; i < g.MAX_DOWNPOINT; i++) g.downpoint[i] = 0;
		g.SetLobiRanking();
		int k = System.Array.IndexOf(g.downpoint, 41234);
		Assert.True(k >= 0);
		Assert.Equal("rival", g.dpname[k]);
	}
}
