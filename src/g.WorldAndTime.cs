using UnityEngine;

public static partial class g
{
	public static void LoadWorld()
	{
		string loadme;
		if(WindowFlag == WSHOP)
		{
			loadme = @"window/shop";
		}
		else
			loadme = @"stage/world/world"+ ((presentstage / 10) + 1);

		sprite[GWMAP1][0] = null;
		sprite[GWMAP1] = null;
		// References are cleared first so the old sheet counts as unused and gets freed.
		Resources.UnloadUnusedAssets();
		sprite[GWMAP1] = Resources.LoadAll<Sprite>(loadme);
	}

	public static void UpTime()
	{
		if(timemeterall % 60 == 0)
		{
			thisDay = System.DateTime.Now;
			nowday = thisDay.Day;
			nowmon = thisDay.Month;
			nowyear = thisDay.Year;
			backday = items.nowday;
			// Packs the date as yyyymmdd, so a later day always compares greater.
			items.nowday = nowyear * 10000 + nowmon * 100 + nowday;
			if(items.nowday > backday)
			{
				items.dayly = 1;
			}
			// Weeks are counted in days from 0001-01-01, a Monday, so a new week starts each Monday;
			// a backday of 0 (nothing saved yet) counts as long ago.
			long week = thisDay.Date.Ticks / System.TimeSpan.TicksPerDay / 7;
			long backweek = backday == 0 ? 0 : new System.DateTime(backday / 10000, backday / 100 % 100, backday % 100).Ticks / System.TimeSpan.TicksPerDay / 7;
			if(week > backweek)
			{
				items.weekly = 1;
			}
		}
	}
}
