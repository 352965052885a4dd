using UnityEngine;

public static partial class g {
	public static void DrawLogo(){
	}

	public static void DrawShop(){
	}

	public static void WorldSet(){
	}

	public static void SetWorldBGM(){
	}
}
