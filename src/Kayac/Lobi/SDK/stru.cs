/*
 * Declares the API status-code enum and a set of public-field structs for stage, boss, score,
 * settings, item, rectangle, colour and per-object parameter data. None of the types has methods,
 * so all their values are read and written by outside code.
 */
using UnityEngine;


namespace Kayac.Lobi.SDK
{
	public enum APIStatusCode
	{
		Success,
		/// <summary>
		/// Success is 0; the explicit 100 makes ResponseError 101 and FatalError 102.
		/// </summary>
		NetworkError = 100,
		ResponseError,
		FatalError,
	}
}

	internal class e{
}

	public struct WORLDSTAGE{
	public int	px;
	public int	py;
	public int	level;
	public int	ClearFlag;
	public int	score;
	public int	klevel1;
	public int	klevel2;
}
	/// <summary>
	/// Has the same seven fields as WORLDSTAGE plus standanim.
	/// </summary>
	public struct WORLDBOSS{
	public int	px;
	public int	py;
	public int	level;
	public int	ClearFlag;
	public int	score;
	public int	klevel1;
	public int	klevel2;
	public int standanim;
}
	public struct StageScore{
	public int coina;
	public int coinb;
	public int apple;
	public int damagenum;
	public int damage;
	public int maxcoina;
	public int maxcoinb;
	public int maxapple;
	public int score;
	public int tenn;
	public int coinatenn;
	public int coinbtenn;
	public int appletenn;
}
	
	/// <summary>
	/// The array fields are references: a default instance leaves them null, and copying the struct
	/// shares the same arrays rather than duplicating them.
	/// </summary>
	public struct Systemdata{
    	public int 		dead;
    	public int[] 			toro;
    	public bool[] 			toroj;
    	public int[] 			torotype;
    	public int 		voicevol;
    	public int 		bgmvol;
    	public int 		sevol;
    	public int 		button;
	}

	/// <summary>
	/// As in Systemdata, the four arrays and buki are null until assigned, and struct copies share
	/// them.
	/// </summary>
	public struct Itemp{
	public int[]	media;
	public int[]	mediamega;
	public int[]	stageitem;
	public int[]	shopitem;

	public int 		nowday;
	public int 		dayly;
	public int 		weekly;
	public int 		ukann;
    public int 		lifeup;
    public int 		mega;

	// 1 ‚è‚umè—Ş
	public bool[] 		buki;
}
	/// <summary>
	/// Obje.SetCol keeps px1 as the smaller x edge and px2 as the larger one whenever the source
	/// offsets are ordered that way, including when it mirrors the box.
	/// </summary>
	public struct Col{
	public float px1;
    public float py1;
    public float px2;
    public float py2;
}

	public struct ccColor4F{
	public float r;
	public float g;
	public float b;
	public float a;	
}

	/// <summary>
	/// Mixes motion, animation, shot and stat values in one record; animm is a reference array,
	/// shared by copies of the struct.
	/// </summary>
	public struct Mdata{
    public float px;
    public float py;
    public int type;
    public int gr;
    public int[] 	animm;
    public int animmax;
    public int animsp;
    public int mtype;
    
    public char		BHFlag; // ‚Ğ‚©‚èÀ•WX
    public int ReverseFlag; // ‚Ğ‚©‚èÀ•WX	

    public char BreakType;
    
    public float vx0;
    public float vy0;
    public float vxmax;
    public float vymax;
     
    public float ax0;
    public float ay0;

    public float cx0;
    public float cy0;

    public float ctv;
    
    public float ct0;
    public char		cts;

	public float		speed;
    public float		w;
    public float		a;
    public float		ax;
    public float		ay;
    public float		vw;

    public int 		time2;
    public int 		color;
    public char		DType;
    
    public int		shottype;
    
    public int		shotnum;

    public float		shotw;
    public float		shotwh;

    public int r1;
    public int r2;
    public int rt1;
    public int rt2;
    public int ra1;
    public float	tr1;
    public float	tr2;
    public float	tr3;
    public float	tr4;

    public float 		shotvw;
    public float		shotaw;

    public int ttime1;
    public int ttime2;

	public int 			hp;
	public int 			atk;
	public int			def; 			
	public int			def2;
	public int			cri;

	// ‚½‚Ü‚ÉMapFlag ŒŸ’m‚ğ–h‚®I‚É‚µ‚½•û‚ª‚¢‚¢‚ñ‚¶‚á‚È‚¢‚©‚È
	public int 	MapFlag;			// ”z’u‚µ‚½•¨‚Ìíœ”»’è
	public int		DataFlag;
}
