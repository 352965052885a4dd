// Small working replacement for the Lobi ranking SDK (Kayac.Lobi.SDK). No server is reached: it
// keeps the scores it is sent, per ranking id and user, in a file that every run shares, and
// answers GetRanking from them as JSON text delivered to the named object's method, as Unity
// delivers the SDK's callbacks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

namespace Kayac.Lobi.SDK {
	public static class LobiCoreBridge {
		/// <summary>The user the scores are sent as.</summary>
		public static string UserName = "Player";

		public static bool IsReady() { return true; }
	}

	public static class LobiRankingAPIBridge {
		public enum RankingRange { Today, ThisWeek, LastWeek, All }

		public enum RankingCursorOrigin { Top, Self }

		class Entry { public string ranking, user; public long score; public DateTime sent; }

		/// <summary>The rankings, one "ranking user score sent" a line, tab-separated.</summary>
		public static string FilePath = "lobiranking.txt";

		static List<Entry> Load() {
			if (!File.Exists(FilePath)) return new List<Entry>();
			return File.ReadAllLines(FilePath).Select(line => line.Split('\t')).Where(f => f.Length == 4).Select(f => new Entry {
				ranking = Uri.UnescapeDataString(f[0]), user = Uri.UnescapeDataString(f[1]),
				score = long.Parse(f[2]), sent = DateTime.Parse(f[3], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
			}).ToList();
		}

		/// <summary>Keeps the user's best score in that ranking.</summary>
		public static void SendRanking(string gameObjectName, string callbackMethodName, string rankingId, long score) {
			List<Entry> all = Load();
			Entry e = all.Find(x => x.ranking == rankingId && x.user == LobiCoreBridge.UserName);
			if (e == null) all.Add(e = new Entry { ranking = rankingId, user = LobiCoreBridge.UserName, score = score, sent = DateTime.Now });
			else if (score > e.score) { e.score = score; e.sent = DateTime.Now; }
			File.WriteAllLines(FilePath, all.Select(x => Uri.EscapeDataString(x.ranking) + "\t" + Uri.EscapeDataString(x.user) + "\t" + x.score + "\t" + x.sent.ToString("o")));
			Deliver(gameObjectName, callbackMethodName, "{\"ranking_id\":\"" + Escape(rankingId) + "\",\"score\":\"" + e.score + "\",\"status\":\"Success\"}");
		}

		/// <summary>Answers the ranking, best first, within the range: `limit` entries from rank
		/// `origin` counted from the top, or from a window centred on the user's own rank.</summary>
		public static void GetRanking(string gameObjectName, string callbackMethodName, string rankingId, RankingRange range, RankingCursorOrigin cursorOrigin, int origin, int limit) {
			DateTime now = DateTime.Now;
			DateTime weekStart = now.Date.AddDays(-(((int)now.DayOfWeek + 6) % 7));
			List<Entry> ordered = Load().Where(e => e.ranking == rankingId).Where(e =>
				range == RankingRange.All
				|| (range == RankingRange.Today && e.sent >= now.Date)
				|| (range == RankingRange.ThisWeek && e.sent >= weekStart)
				|| (range == RankingRange.LastWeek && e.sent >= weekStart.AddDays(-7) && e.sent < weekStart))
				.OrderByDescending(e => e.score).ToList();
			int start = origin - 1;
			if (cursorOrigin == RankingCursorOrigin.Self) {
				int self = ordered.FindIndex(e => e.user == LobiCoreBridge.UserName);
				start += Math.Max(0, self - (limit - 1) / 2);
			}
			StringBuilder json = new StringBuilder("{\"ranking\":{\"id\":\"" + Escape(rankingId) + "\",\"range\":\"" + range + "\"},\"orders\":[");
			for (int i = Math.Max(0, start); i < ordered.Count && i < start + limit; i++) {
				if (i > Math.Max(0, start)) json.Append(',');
				json.Append("{\"rank\":\"" + (i + 1) + "\",\"name\":\"" + Escape(ordered[i].user) + "\",\"score\":\"" + ordered[i].score + "\"}");
			}
			json.Append("]}");
			Deliver(gameObjectName, callbackMethodName, json.ToString());
		}

		/// <summary>The SDK's ranking screen: each ranking, then its entries best first.</summary>
		public static void PresentRanking() {
			foreach (var ranking in Load().GroupBy(e => e.ranking)) {
				Console.WriteLine("ranking " + ranking.Key);
				int rank = 1;
				foreach (Entry e in ranking.OrderByDescending(e => e.score)) Console.WriteLine(rank++ + " " + e.user + " " + e.score);
			}
		}

		static string Escape(string s) {
			return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		static void Deliver(string gameObjectName, string method, string message) {
			GameObject target = GameObject.Find(gameObjectName);
			if (target != null) target.SendMessage(method, message);
		}
	}
}
