using UnityEngine;

public static partial class g {
	public static void InitMap(){
	}

	public static void SetMapXInit(){
	}

	public static void SetMapX(){
	}
}
