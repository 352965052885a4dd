/*
 * Holds the program's shared state as public static fields of the partial class g: counters,
 * flags, positions, fixed-size object and audio tables, and integer or char codes for sound
 * effects, voices, directions, object kinds, menus and images. Apart from field initializers, no
 * code runs here; the fields are public and have no accessors, so they live as long as the loaded
 * type, including across scene loads. Initializers run once, in textual order, when the type is
 * first used, so values computed from other fields (MAP_WIDTH, MAP_HEIGHT, setpresentworld, the
 * MAX_-sized arrays) take whatever those fields hold at that moment. No field is const or
 * readonly, so assigning a MAX_ or code field later changes only that field, and arrays already
 * created keep their length.
 */
using UnityEngine;
using System;//DateTimeがあるから

public static partial class g {

	/// <summary>
	/// Static char fields start as (char)0 before any initializer runs, which equals FALSE, OFF and
	/// FALSECHAR declared further down, so WindowFlag, WindowFlag2, WindowFlag3 and FirstMoveFlag
	/// begin in the off state without an explicit value.
	/// </summary>
	public static char WindowFlag;

		public static char WindowFlag2;

		public static char WindowFlag3;

		public static char FirstMoveFlag;

	/// <summary>
	/// backaudio starts null; comparing it with == gives false rather than throwing, but calling a
	/// string method on it before assignment throws NullReferenceException.
	/// </summary>
	public static string backaudio; 
	public static int a;

	public static float MapX;

	public static float MapY;

	public static StageScore stagescore;

	public static Itemp items;

	public static Systemdata systemdata;

	public static float touchpx;

	public static float touchpy;

		public static int countm;

		public static int fx;

		public static int rnb;

		public static int PerfectFlag;

		public static int PerfectWhiteFlag;

		public static int DoubleJumpFlag;

		public static int GuruFlag;
	public static int FuwaFlag;

	public static int AutoJumpFlag;

	public static int scoreall;

	public static int randback;
	//追加アイテム変数
	public static int IcharFlag;

	public static int icharmeter;

	public static float icharx;

	public static float ichary;
	public static int icharstandmeter;

	public static int wcmeter;

	public static int FlipFlag;

		public static int SeaFlag;

		public static int JSeaFlag;

	public static int seameter;

	public static int sprashmeter;

		public static int SpWorldFlag;

		public static int spstage;

	public static string str1;

	public static int  timemetermaster;

	public static int timemeterall;

	public static int kirameter;

	public static int windowmeter;

	public static float wmpx;

	public static float wmpy;

	public static float wjmpx;

	public static float wjmpy;

	public static float wjpx;

	public static float wjpy;

		public static char WRunFlag;

		public static char WRFlag;

	public static int worldscroll;

		/// <summary>
		/// dummy has no array until one is assigned, so reading dummy.Length or an element before
		/// then throws NullReferenceException.
		/// </summary>
		public static int[] dummy;

		public static int savestart;

		public static int warpstart;

		public static int blackoutmeter;

		public static int file;

	public static int savestage;

	public static int testint;

	public static int goalmeter;

		public static float Mapl;

		public static float Mapr;

		public static float Mapu;

		public static float Mapd;

		public static int StageL;

		public static int StageR;

		public static int StageU;

		public static int StageD;

		public static int EndStage;

		public static char EndKaidannFlag;

		public static int Endmuki;

		public static int Enddoor;

		public static float EndX;

		public static float EndY;

		public static float EndXBack;

		public static float EndYBack;

		public static float StartX;

		public static float StartY;

		/// <summary>
		/// mvec starts as the zero vector, because Vector3 is a struct and static fields are
		/// zeroed.
		/// </summary>
		public static Vector3 mvec;

		public static bool EIAll;
	
		public static bool EIShot;

		public static int FrameStartTime;

		public static int presentstage;

		public static int backstage;

		public static int bpresentstage;

		public static int presentworld;

		public static int rnd;

		public static int stagetime;

	public static int stageselecttime;
	
	public static int banevoice;

		public static int rmn;

		public static bool GRAVITY_OBJ;

		public static float dammyf;

		public static int dammyi;
		/// <summary>
		/// Until assigned, thisDay is default(DateTime), which is DateTime.MinValue rather than the
		/// current date; nowday, nowmon and nowyear further down also start at 0.
		/// </summary>
		public static DateTime thisDay;//日付受け取り用
		public static bool edgel;//画面左に何が重なっているか判定
		public static bool edger;//画面右に何が重なっているか判定
		public static bool edgeu;//画面上に何が重なっているか判定
		public static bool edged;//画面下に何が重なっているか判定
		public static bool ButtonFlag = true;//ボタンを表示するか

		public static bool PointerFlag = false;//地味な演出ポインタを表示させるか

		/// <summary>
		/// Android is a bool set to true, separate from the int AndroidFlag further down, which
		/// starts at 0; the two are not linked and can disagree.
		/// </summary>
		public static bool Android = true;

		public static bool KoukokuFlag = true;//広告を表示したいかどうか

		public static int SetBossSelectFlag = 1;//ボス戦の難易度

		public static bool TrialFlag = false;//体験版モード

		//ワールド関係
		public static int setpresentstage = 0;//スタートステージ番号（ワールドマップから変更している場合ある）

		/// <summary>
		/// Evaluated once at type initialization from setpresentstage, which is 0 at that point, so
		/// this starts at 0 / 10 = 0; integer division drops the remainder, so a stage of 23 gives
		/// world 2. Later writes to setpresentstage do not update this field, so both have to be
		/// set together.
		/// </summary>
		public static int setpresentworld = g.setpresentstage / 10;//スタートワールド番号（ワールドマップから変更している場合ある）

		public static bool WideFlag = true;//画面サイズ

		public static AudioSource BGMsource;//BGM再生用AudioSourceの参照（1個のみ）

		public static AudioClip BGM;

		public static char TRUE = (char)1; //1が入ってるけど文字なので、TRUEで

		public static char FALSE = (char)0;//0が入ってるけど文字なので、FALSEで

		/// <summary>
		/// ON/OFF and TRUECHAR/FALSECHAR hold the same two values as TRUE and FALSE, so a flag set
		/// through one pair compares equal to the matching member of any other pair.
		/// </summary>
		public static char ON = (char)1, OFF = (char)0;

		public static char TRUECHAR = (char)1, FALSECHAR = (char)0;

		/// <summary>
		/// These MAX_ values size arrays below at type initialization; each must stay above the
		/// array that uses it, because a static field read before its own initializer has run still
		/// holds 0 and would give an empty array.
		/// </summary>
		public static int MAX_OBJ = 256;

		public static int MAX_MONO = 256;

		public static int MAX_SPR = 256;

		public static int MAX_SPRITE = 256;

		public static int MAX_GR = 256;

		public static int MAX_MONO_TYPE = 256;

		public static int MAX_ANIM = 32;

		/// <summary>
		/// MAX_STAGE (100) sizes worldstage, StageOnFlag and stageback, so all three are indexed 0
		/// to 99 together.
		/// </summary>
		public static int MAX_STAGE = 100;

		/// <summary>
		/// MAX_BOSS (20) sizes worldboss and the rows of bp.
		/// </summary>
		public static int MAX_BOSS = 20;

		public static int MAX_TORO = 32;

		public static int MAX_SHOP_ITEM = 32;

		/// <summary>
		/// MAX_SE sizes both the SE clip array and the SEsources array, so those two share a length
		/// of 64.
		/// </summary>
		public static int MAX_SE = 64;

		public static int MAX_VOICE = 90;

		public static int MAX_SE_SOURCES = 32;

		public static int MAX_VOICE_SOURCES = 16;

		public static int MAX_VOICETYPE = 16;

		public static float wcx = 4.27f;

		public static float wcy = 2.4f;

		public static float mousepx = 0;

		public static float mousepy = 0;

		public static TextAsset stagedata;

		public static Material materialadd;

		public static int MAX_CHAR = 4000;

		public static int MAX_RANK_DATA = 20;

		public static bool COL = false;

		/// <summary>
		/// FADEOUT through WSHOP are char codes 1 to 12 in sequence; 0 is not among them, so a char
		/// field still at its default matches none of these codes.
		/// </summary>
		public static char FADEOUT = (char) 1;

		public static char CHARA = (char) 2;

		public static char GAMEOVER = (char) 3;

		public static char HOZONN = (char) 4;

		public static char NAKAMA = (char) 5;

		public static char STAGECLEAR = (char) 6;

		public static char ENDING = (char) 7;

		public static char WORLD = (char) 8;

		public static char WTITLE = (char) 9;

		public static char WLOGO = (char) 10;

		public static char WBUKI = (char) 11;

		public static char WSHOP = (char) 12;

		public static int TITLEOPTION = 1;

		public static int TITLEDATA = 2;

		/// <summary>
		/// SCW, wfx, SCREEN_WIDTH_W and MAP_SIZE all hold 854, and fx43 and SCREEN_WIDTH hold 640,
		/// but each is a separate field, so changing one leaves the others as they are.
		/// </summary>
		public static int SCW = 854;

		public static int wfx = 854;

		public static int swfx = 720;

		public static int fx43 = 640;

		/// <summary>
		/// A jagged array: only the outer MAX_SPRITE (256) slots are created here, and every inner
		/// Sprite[] starts null, so sprite[n][k] throws until row n is assigned; rows may have
		/// different lengths.
		/// </summary>
		public static Sprite[][] sprite = new Sprite[MAX_SPRITE][];//追加5/29（サイズ変更をする時に必要）

		public static int timemeter = 0;

		/// <summary>
		/// Creating these arrays only allocates slots set to the element type's default; no element
		/// constructor runs here.
		/// </summary>
		public static Mdata[] md = new Mdata[MAX_MONO];

		public static int electtime = 0;

		public static int firetime = 0;

		public static int blocktime = 0;

		public static int TitleFlag = 0;

		public static int titlemeter = 0;

		public static WORLDSTAGE[] worldstage = new WORLDSTAGE[MAX_STAGE];

		public static WORLDBOSS[] worldboss = new WORLDBOSS[MAX_BOSS];

		/// <summary>
		/// WATTACK through WPOINTER run from 0 to 47 with no gaps or repeats, all below MAX_SE
		/// (64), the length of SE and SEsources.
		/// </summary>
		public static int WATTACK = 0;

		public static int WBANE = 1;

		public static int WCOIN1 = 2;

		public static int WCOIN2 = 3;

		public static int WDAMAGE = 4;

		public static int WDIE = 5;

		public static int WFUMI = 6;

		public static int WINS = 7;

		public static int WJUMP = 8;

		public static int WKETTEI = 9;

		public static int WRANK = 10;

		public static int WRINNGO = 11;

		public static int WRUN = 12;

		public static int WWATER = 13;

		public static int WWORLDCHANGE = 14;

		public static int WSHOT = 15;

		public static int WHIT = 16;

		public static int WKINN = 17;

		public static int WELECT = 18;

		public static int WFIRE = 19;

		public static int WBLOCK = 20;

		public static int WMEDIA = 21;

		public static int WUKANN = 22;

		public static int WLIFEUP = 23;

		public static int WBOSSCLOSE = 24;

		public static int WBOSSSTART = 25;

		public static int WBUKIWIN = 26;

		public static int WCANCEL = 27;

		public static int WBUKISHOT1 = 28;

		public static int WBUKISHOT2 = 29;

		public static int WBUKISHOT3 = 30;

		public static int WBUKISHOT4 = 31;

		public static int WBUKISHOT5 = 32;

		public static int WBUKISHOT6 = 33;

		public static int WBUKISHOT7 = 34;

		public static int WBUKISHOT8 = 35;

		public static int WEFBOMB = 36;

		public static int WBOSSUP = 37;

		public static int WKIRA = 38;

		public static int WMETERUP = 39;

		public static int WDANNUP = 40;

		public static int WDASH = 41;

		public static int WREGI = 42;

		public static int WTORO = 43;

		public static int WPAGE = 44;
		
		public static int WGAMEOVER = 45;
		
		public static int WSTAR = 46;

		
		public static int WPOINTER = 47;//地味な演出ポインタ音

		/// <summary>
		/// shopmb and shopjk are parallel tables of MAX_SHOP_ITEM (32) entries; shopmb starts with
		/// zeros and shopjk with false.
		/// </summary>
		public static int[] shopmb = new int[MAX_SHOP_ITEM];

		public static bool[] shopjk = new bool[MAX_SHOP_ITEM];

		public static int DEAD = 4;

		public static int DEADBOSS = 6;

		public static int bukitype = 0;

		public static int bukitypeback = 0;

		/// <summary>
		/// bukisp, rfire and dsp are parallel tables with 9 entries each, indices 0 to 8. Adding a
		/// weapon means adding an entry to all three.
		/// </summary>
		public static int[] bukisp = new int[]{100, 50 , 65 ,100 ,80 , 120 , 160 , 200 , 210};

		public static int[] rfire = new int[]{8 , 12 , 12 , 10 , 8 , 10 , 10 , 6 , 30};

		public static int[] dsp = new int[]{5 , 25 , 18 , 100 , 5 , 120 , 40 , 6 , 30};

		public static int bukitest = 0;

		public static int deadbossmeter = 0;

		public static int tweetmeter = 0;

		public static int pbutton = 0;

		public static int windark = 0;

		public static int enddark = 0;

		public static int cocoshot = 0;

		public static int fy = 480;

		public static float ffx = 1.0f;

		public static float wffx = 1.334f;

		public static string tests;

		public static int testi;

		public static int srnd = 0;

		public static int namenum;

		public static int numnum;

		/// <summary>
		/// RIGHT, LEFT, UP and DOWN are 0 to 3, the same range as the four slots of Inputs,
		/// EdgeInput and EdgeOutput; SUKIMA, SUKIMA2 and NEUTRAL continue at 4 to 6.
		/// </summary>
		public static int RIGHT = 0;

		public static int LEFT = 1;

		public static int UP = 2;

		public static int DOWN = 3;

		public static int SUKIMA = 4;

		public static int SUKIMA2 = 5;

		public static int NEUTRAL = 6;

		public static int AndroidFlag = 0;

		public static int SCREEN_WIDTH = 640;

		public static int SCREEN_HEIGHT = 480;

		public static int SCREEN_WIDTH_W = 854;

		public static int MAP_SIZE = 854;

		public static int CHIP_SIZE = 32;

		/// <summary>
		/// Computed at type initialization from fields declared above: 640 × 16 × 2 / 32 = 640
		/// columns; the multiplications happen before the integer division, so nothing is truncated
		/// early. MAP_HEIGHT below is 480 × 1 / 32 = 15 rows.
		/// </summary>
		public static int MAP_WIDTH = g.SCREEN_WIDTH * 16 * 2 /g.CHIP_SIZE;
		
		public static int MAP_HEIGHT = g.SCREEN_HEIGHT * 1 /g.CHIP_SIZE;
		
		public static float G = 0.3f;
		
		public static float JUMP_POWER = 9;
		
		public static float SPEED = 5;
		
		public static int CHAR_SIZE = 30;
		
		/// <summary>
		/// PAI is stored as a float near 3.14159012, about 0.0000026 below Mathf.PI, so results
		/// that mix the two can differ slightly.
		/// </summary>
		public static float PAI = 3.14159f;

		/// <summary>
		/// WDEAD through WTUT are chars 4 to 9 and overlap HOZONN (4) through WTITLE (9) above, so
		/// a char holding 5 equals both WCLEAR and NAKAMA; the value alone does not tell the two
		/// sets apart.
		/// </summary>
		public static char WCLEAR = (char) 5;

		public static char WDEAD = (char) 4;

		public static char WSTAGEIN = (char) 6;

		public static char WWORLDIN = (char) 7;

		public static char WTUTIN = (char) 8;

		public static char WTUT = (char) 9;

		/// <summary>
		/// JIKI through WIN are 1 to 12 with no 0, so an int left at its default of 0 matches none
		/// of them.
		/// </summary>
		public static int JIKI = 1;

		public static int TEKI = 2;

		public static int JTAMA = 3;

		public static int TTAMA = 4;

		public static int ITEM = 5;

		public static int EFFECT = 6;

		public static int BLOCK = 7;

		public static int FONT = 8;

		public static int TOUMEI = 9;

		public static int MOJI = 10;

		public static int MAP = 11;

		public static int WIN = 12;

		public static int ILIFE = 0;

		public static int ATK1 = 0;

		public static int BLUE = 0;

		public static int GREEN = 1;

		public static int YELLOW = 2;

		public static int RED = 3;

		public static int TITLE = 0;

		public static int FILEMENU = 1;

		public static int LEVEL = 2;

		public static int OPTION = 3;

		public static int KEYCONFIG = 4;

		public static int EXDATA = 5;

		public static int BOSSC = 6;

		public static int MEDALDATA = 7;

		public static int BOSSC2 = 8;

		public static int CHARASELE = 9;

		public static int CONTROLLER = 10;

		public static int CDEF = 0;

		public static int CSPIN = 1;
		
		public static int jikimeter = 0;
		
		public static int gurumeter = 0;
		
		public static int pmeter = 0;
		
		public static int bossvoicemeter = -1;
		
		public static int darkmeter = 1000;
		
		public static int DarkFlag = 0;
		
		public static int ToroOnFlag = 0;
		
		public static int toroonnum = 0;
		
		public static int toroonmeter = 0;
		
		public static int bossnum = 0;
		
		public static int bosshp = 0;
		
		public static int bossmaxhp = 0;
		
		/// <summary>
		/// A fixed table of 23 ints, not tied to any MAX_ value, so its size changes only here.
		/// </summary>
		public static int[] dnh =new int[23];

		public static int AssetBlockFlag = 0;
		
		public static bool BossStartFlag = false;
		
		public static int bossstartmeter = 0;
		
		public static bool BossStageStartFlag = false;
		
		public static int bossstagestartmeter = 0;
		
		public static bool BossFlag = false;
		
		public static bool BossClearFlag = false;
		
		public static bool BossKakuseiFlag = false;
		
		public static int shoppointer = 10;
		
		public static int shoppage = 0;
		
		public static int dann = 0;
		
		public static int dnmeter = 0;
		
		public static int scoresa = 0;
		
		public static int upw = 0;
		
		public static int btimemeter = 0;
		
		public static int dgr = 0;
		
		public static int wcgr = 0;
		
		public static bool magma = false;
		
		/// <summary>
		/// One char per stage, MAX_STAGE (100) of them, each starting at (char)0, which equals
		/// FALSE.
		/// </summary>
		public static char[] StageOnFlag = new char[MAX_STAGE];
		
		public static int wvn = 0;
		
		public static int wvt = 0;
		
		public static int wvu = 0;
		
		public static int wganimp = 0;
		
		public static int wgfont = 0;
		
		public static int bdv = 0;
		
		public static int jd = 0;
		
		public static int vbdie = 0;
		
		/// <summary>
		/// 100000000 fits in int, whose maximum is 2147483647, leaving 2047483647 of room before
		/// unchecked arithmetic on it would wrap negative.
		/// </summary>
		public static int ENDMETER = 100000000;
		
		/// <summary>
		/// COL is copied into ColFlag when the type initializes; both are plain fields, so changing
		/// COL afterwards leaves ColFlag unchanged.
		/// </summary>
		public static bool ColFlag = COL;
		
		public static int StandFlag = 0;
		
		public static bool UkanFlag = false;
		
		public static char GoalFlag = (char)0;
		
		/// <summary>
		/// Sized [MAP_HEIGHT, MAP_WIDTH], which is [15, 640] with the values above, row index
		/// first; every cell starts as (char)0. Declared after both sizes, so it receives the
		/// computed values rather than 0.
		/// </summary>
		public static char[,] MapData =new char[MAP_HEIGHT,MAP_WIDTH];
		
		/// <summary>
		/// A fixed [89, 40] int grid independent of MAP_WIDTH and MAP_HEIGHT; valid indexes are 0
		/// to 88 and 0 to 39.
		/// </summary>
		public static int[,] Gmap =new int[89,40];
		
		/// <summary>
		/// Holds a single element, so only index 0 exists.
		/// </summary>
		public static int[] Ghasigo =new int[1];
		
		public static int[] Inputs =new int[4];
		
		public static int[] EdgeInput =new int[4];
		
		public static int[] EdgeOutput =new int[4];
		
		public static int MoveInput = 0;
		
		/// <summary>
		/// A MAX_BOSS by 4 grid: 20 rows of 4 ints, all 0 at start.
		/// </summary>
		public static int[,] bp = new int[MAX_BOSS,4];//追加5/29（スコアランキング）
		
		//タイトルロゴを他の背景にするため（10/13追加）
		public static int MAX_BG = 4;
		
		/// <summary>
		/// MAX_WIN (171) sizes the parallel tables sprwin, rendererwin and win; MAX_BG (4) does the
		/// same for sprbg, rendererbg and bg, and MAX_SPR (256) for spr and renderer, so entry n of
		/// each group sits at the same index.
		/// </summary>
		public static int MAX_WIN = 171;
		
		public static int MAX_SCOREALL = 5400;

		public static int MAX_DOWNPOINT = 48;
		
		public static int[] stageback = new int[MAX_STAGE];
		
		public static int winc = 0;
		
		public static int testnum = 0;
		
		public static int BossSelectFlag = 1;//ボス戦の難易度選択の数字を引き継ぐ（スタージハード確認3/4）
		
		public static int nowday = 0;//今日

		public static int backday = 0;

		public static int nowmon = 0;

		public static int nowyear = 0;

		public static float backjx = 0;

		public static float jx = 0;

		public static float backjy = 0;

		public static float jy = 0;

		public static GameObject[] spr = new GameObject[MAX_SPR];
		
		/// <summary>
		/// The fields named i, c and f are hidden by any local or parameter of the same name inside
		/// a method of g; g.i, g.c and g.f still reach them. i holds MAX_CHAR (4000) chars, and c
		/// and f hold 256 each.
		/// </summary>
		public static char[] i = new char[MAX_CHAR];
		
		public static char[] c = new char[256];
		
		public static float[] f = new float[256];
		
		public static SpriteRenderer[] renderer = new SpriteRenderer[MAX_SPR];
		
		public static Monos[] mono = new Monos[MAX_MONO];
		
		/// <summary>
		/// new GameObject() runs during type initialization, so the first use of g creates this
		/// object in the scene open at that time; sprsea below is created the same way.
		/// </summary>
		public static GameObject sprj = new GameObject();
		
		public static SpriteRenderer rendererj = new SpriteRenderer();
		
		/// <summary>
		/// An array of length one, so only jiki[0] exists.
		/// </summary>
		public static Jiki[] jiki = new Jiki[1];

		public static GameObject[] sprbg = new GameObject[MAX_BG];
		
		public static SpriteRenderer[] rendererbg = new SpriteRenderer[MAX_BG];
		
		public static Monos[] bg = new Monos[MAX_BG];
		
		public static GameObject[] sprwin = new GameObject[MAX_WIN];
		
		public static SpriteRenderer[] rendererwin = new SpriteRenderer[MAX_WIN];
		
		public static Monos[] win = new Monos[MAX_WIN];
		
		public static GameObject sprsea = new GameObject();
		public static SpriteRenderer renderersea = new SpriteRenderer();
		
		/// <summary>
		/// Unlike bg and win, sea is a single Monos reference rather than an array.
		/// </summary>
		public static Monos sea;

		public static int tv = 1;
		
		public static AudioSource[] SEsources = new AudioSource[MAX_SE];
		
		/// <summary>
		/// Sized by MAX_VOICE_SOURCES (16), which is separate from MAX_VOICETYPE even though both
		/// currently hold 16.
		/// </summary>
		public static AudioSource[] VoiceSources = new AudioSource[MAX_VOICE_SOURCES];
		
		public static int senum = 0;
		
		public static int voicenum = 0;
		
		public static AudioClip[] SE = new AudioClip[MAX_SE];
		
		/// <summary>
		/// MAX_VOICETYPE (16) is the first dimension and MAX_VOICE (90) the second, so Voice holds
		/// 16 × 90 = 1440 clip slots, indexed [0..15, 0..89].
		/// </summary>
		public static AudioClip[,] Voice = new AudioClip[MAX_VOICETYPE,MAX_VOICE];

		/// <summary>
		/// tcold1, tcolb1, tsx, tsy, tex and tey are parallel tables of MAX_MONO_TYPE (256) entries
		/// each, so one index selects the same entry in all six.
		/// </summary>
		public static Col[] tcold1 = new Col[MAX_MONO_TYPE];

		public static Col[] tcolb1 = new Col[MAX_MONO_TYPE];

		public static int[] tsx = new int[MAX_MONO_TYPE];

		public static int[] tsy = new int[MAX_MONO_TYPE];
		
		public static int[] tex = new int[MAX_MONO_TYPE];
		
		public static int[] tey = new int[MAX_MONO_TYPE];

		public static int JisyaFlag = 0; 
		
		public static int JisyaTitleFlag = 0;
		
		public static int titlepage = 0;

		/// <summary>
		/// These banner and icon fields start null and are only declared here; code using them has
		/// to assign them first.
		/// </summary>
		public static NendAdBanner nendbanner1;

		public static NendAdBanner appbankbanner1;

		public static NendAdIcon nendicon1;

		public static NendAdIcon appbankicon1;


		/// <summary>
		/// AndroidJavaClass and AndroidJavaObject are Unity's bridge to Java classes and objects;
		/// all five fields start null, and such objects only work when running on Android.
		/// </summary>
		public static AndroidJavaClass plugin;

		public static AndroidJavaClass unityPlayer;    //UnityPlayer.javaが渡されます。

		public static AndroidJavaClass gfAppController;

		public static AndroidJavaObject activity;      //上記で渡したUnityPlayer.javaの中のcurrentというインスタンスを渡します。
		
		public static AndroidJavaObject pluginoffer;

		public static int devicex;//デバイスの横幅

		public static int devicey;//デバイスの縦幅

		public static int gamex;//ゲームの横幅解像度をpから変えられる
		
		public static int gamey;//ゲーム縦幅解像度をpから変えられる
		public static int koukokumeter = 0;

		public static int adViewId1;//広告アイコンを表示するため
	
		public static int adViewId2;//広告アイコンを表示するため

		public static int gamefeatmeter = 0;//有名アプリ広告アイコンカウント

		public static int wkmeter = 0;//ワールドマップで上方向をおしてからの待機

		public static int dppointer = 0;//ポインタ
	
	public static int thisspstage = 0;

	/// <summary>
	/// Moving this long into yourdownpoint needs an explicit cast, and values above 2147483647 wrap
	/// around in unchecked code instead of failing.
	/// </summary>
	public static long yourdownpointl =0;//ダウンロードできたポイント（整数の大きさ変更のため）

		public static int yourdownpoint = 0;//ダウンロードできたポイント
		
		/// <summary>
		/// downpoint and dpname are parallel tables of MAX_DOWNPOINT (48) entries; downpoint starts
		/// with zeros and dpname with null strings.
		/// </summary>
		public static int[] downpoint = new int[MAX_DOWNPOINT];

		public static string[] dpname = new string[MAX_DOWNPOINT]; //↑の名前
	
	public static int[] setdownpoint = new int[3];
		
		/// <summary>
		/// jtxt/gtxt and jtxt2/gtxt2 are single GUIText and GameObject pairs; gttxt and gotxt below
		/// hold three of each.
		/// </summary>
		public static GUIText jtxt;
		public static GameObject gtxt;
		public static GUIText jtxt2;
		public static GameObject gtxt2;

		public static bool ReviewFlag = false;

		public static GUIText[] gttxt = new GUIText[3];

		public static GameObject[] gotxt = new GameObject[3];

		/// <summary>
		/// rankname and ranknum hold MAX_RANK_DATA (20) strings each, all null at start; rankdata
		/// has no array at all until one is assigned.
		/// </summary>
		public static string[] rankname = new string[MAX_RANK_DATA];

		public static string[] ranknum = new string[MAX_RANK_DATA];

		public static string[] rankdata;

	/// <summary>
	/// GM1 through GASSETALL number 0 to 31 in one unbroken sequence.
	/// </summary>
	public static int GM1 = 0;
	public static int GM2 = 1;
	public static int GM3 = 2;
	public static int GM4 = 3;
	public static int GM5 = 4;
	public static int GM6 = 5;
	public static int GM7 = 6;
	public static int GZAKOALL = 7;
	public static int GFLYALL = 8;
	public static int GMACHINEA = 9;
	public static int GMACHINEB = 10;
	public static int GMACHINEC = 11;
	public static int GMACHINED = 12;
	public static int GMACHINEE = 13;
	public static int GZAKOMALLA = 14;
	public static int GZAKOMALLB = 15;
	public static int GZAKOMALLC = 16;
	public static int GZAKOMALLD = 17;
	public static int GZAKOMALLE = 18;
	public static int GZAKOMALLF = 19;
	public static int GZAKOMALLG = 20;
	public static int GZAKOMALLH = 21;
	public static int GZAKOMALLI = 22;
	public static int GBASICALL = 23;
	public static int GJSALL = 24;
	public static int GXCODEALL = 25;
	public static int GCSHARPALL = 26;
	public static int GECLIPSEALL = 27;
	public static int GHTMLFIVEALL = 28;
	public static int GURALL = 29;
	public static int GCOCOSALL = 30;
	public static int GASSETALL = 31;

	/// <summary>
	/// The G-, MAP- and BELT-named codes are not in numeric order here; together they cover 0–31,
	/// 35–38, 40–46, 49–126, 130–134 and 144–219, with some values shared by two names, and the
	/// highest, GBN at 219, is below MAX_SPRITE (256).
	/// </summary>
	public static int GPLAYER = 144;
	public static int GTUT5 = 145;
	public static int GTUT6 = 146;
	public static int GKIKENN = 147;
	public static int GTITLEBACK2 = 148;
	public static int GMOEKABACK2 = 149;
	public static int GANRIBACK2 = 150;
	public static int GMOEKABACK3 = 151;
	public static int GBG = 152;
	public static int GANRIBACK3 = 153;

/// <summary>
/// GANRI1 to GMOEKA5 take 104 to 113, the same values as GUNILOOSE1 to GUNIWIN6 below, so the two
/// sets of names are numerically interchangeable.
/// </summary>
public static int GANRI1=104;
public static int GANRI2=105;
public static int GANRI3=106;
public static int GANRI4=107;
public static int GANRI5=108;
public static int GMOEKA1=109;
public static int GMOEKA2=110;
public static int GMOEKA3=111;
public static int GMOEKA4=112;
public static int GMOEKA5=113;
	
	//タイトル画像のため
	public static int GUNILOOSE1=104;
	
	public static int GUNILOOSE2=105;
	
	public static int GUNILOOSE3=106;
	
	public static int GUNILOOSE4=107;
	
	public static int GUNIWIN1=108;
	
	public static int GUNIWIN2=109;
	
	public static int GUNIWIN3=110;
	
	public static int GUNIWIN4=111;
	
	public static int GUNIWIN5=112;
	
	public static int GUNIWIN6=113;
	//タイトル画像のため（10/22）
	public static int GCICO=114;
	
	public static int vt = 0;

public static int GSTAGEDIF=115;
public static int GMOEKABACK=116;
public static int GANRIBACK=117;

	public static int GBURNERA = 154;
	public static int GBURNERB = 155;
	public static int GBURNERC = 156;
	public static int GBURNERD = 157;
	public static int GINAZUMA1A = 158;
	public static int GINAZUMA1B = 159;
	public static int GINAZUMA2A = 160;
	public static int GINAZUMA2B = 161;

public static int GZAKOMALLE1=162;
public static int GZAKOMALLE2=163;
public static int GZAKOMALLE3=164;
public static int GZAKOMALLE4=165;

	//無敵（9/10）
	public static int BUKISHOPSP = 8;
	
	//経過時間加算（7/2）
	public static int STARTIME = 935;

		public static int GMEDIA=166;

		public static int GUKANN=167;

		public static int GLIFEUP=168;

		public static int GEFBOMB = 169;

		public static int GSTARBOMB = 170;
//体験版の白フラッシュ
public static int GWHITE=118;
public static int GTAMAA = 171;

	public static int GPLAYER3=119;
	public static int GPLAYER4=120;


	public static int BELT1=121;
	public static int BELT2=122;
	
	public static int GSEA=123;

	public static int GSPRASH=124;
	
	public static int GDANNI=125;
	
	public static int GWMAPSP=126;

public static int GJSHOT = 130;

	public static int GBUTTON = 131;
	
	public static int GBUTTONN = 132;
	
	public static int GBUTTONM = 133;
	
	public static int GJSHOTM = 134;

	public static int GTAMAB = 172;
	
	public static int GTAMABOMB = 173;
	public static int GTAMABS = 174;

	public static int GTAMAC = 175;
	
	public static int GTAMACB = 176;
	
	public static int GTAMAD = 177;
	
	public static int GTAMAE = 178;
	public static int GTAMAEC = 179;
	public static int GTAMAF = 180;
	public static int GTAMAG = 181;
	
	public static int GTAMAHD = 182;
	public static int GTAMAJC = 183;
	public static int GTAMAURV = 184;

public static int GTOUMEI = 35;
public static int GWARP = 36;
public static int GSAVE1 = 37;
public static int GSAVE2 = 38;
public static int GBANE = 40;
public static int GCOINA = 41;
public static int GCOINB = 42;
public static int GAPPLEA = 43;
public static int GAPPLEB = 44;
/// <summary>
/// GCANDYA to GCAKEB reuse 41 to 44, the values of GCOINA to GAPPLEB, and GTNUM below is 0, the
/// same as GM1.
/// </summary>
public static int GCANDYA = 41;
public static int GCANDYB = 42;
public static int GCAKEA = 43;
public static int GCAKEB = 44;
public static int GCITEM = 45;
public static int GCHAR = 46;
public static int GICONITEM = 49;
public static int GTNUM = 0;

	/// <summary>
	/// MAP11 through MAP80 run 50 to 70 without gaps, in the order listed rather than by the digits
	/// in their names.
	/// </summary>
	public static int MAP11 = 50;
	public static int MAP12 = 51;
	public static int MAP21 = 52;
	public static int MAP22 = 53;
	public static int MAP41 = 54;
	public static int MAP14 = 55;
	public static int MAP42 = 56;
	public static int MAP24 = 57;
	public static int MAP44 = 58;
	public static int MAP81 = 59;
	public static int MAP18 = 60;
	public static int MAP82 = 61;
	public static int MAP28 = 62;
	public static int MAP84 = 63;
	public static int MAP48 = 64;
	public static int MAP88 = 65;
	public static int MAPH31 = 66;
	public static int MAP10 = 67;
	public static int MAP20 = 68;
	public static int MAP40 = 69;
	public static int MAP80 = 70;

	public static int GFONT = 71;
	public static int GNUMBER = 72;
	public static int GHEART = 73;
	public static int GGOAL = 74;
	public static int GGOALMETER = 75;
	public static int GGOALAP = 76;
	public static int GCLEARBACK = 77;
	/// <summary>
	/// GDCBACK shares the value 77 with GCLEARBACK.
	/// </summary>
	public static int GDCBACK = 77;
	public static int GRANK = 78;
	public static int GSABCD = 79;
	public static int GSIZUKU = 80;
	public static int GSTAR = 81;
	public static int GBLACK = 82;
	public static int GFAILED = 83;
	public static int GPLAYER2 = 84;
	public static int GWMAP1 = 85;
	public static int GWMAP2 = 86;
	public static int GWMAP3 = 87;
	public static int GWMAP4 = 88;
	public static int GWMAP5 = 89;
	public static int GWMAP6 = 90;
	public static int GHATA = 91;
	public static int GWSTAR = 92;
	public static int GWSHADOW = 93;
	public static int GWMSABCD = 94;
	public static int GWCHALLENGE = 95;
	public static int GWYAJI = 96;
	public static int GTHAIK = 97;
	public static int GTITLE = 98;
	public static int GLOGO = 99;
	public static int GTUT1 = 100;
	public static int GTUT2 = 101;
	public static int GTUT3 = 102;
	public static int GTUT4 = 103;
//（10月30日～）ダウンロードのプログレスバー
public static int GBAR=210;
public static int GBARP=211;
public static int GPM=212;

	public static int GTOROALL = 213;
	public static int GTOROFONT = 214;
	public static int GREVIEW = 215;
	public static int GDOWNICON = 216;
	public static int GYAJISTAGE = 217;
	public static int GPAGE = 218;
	public static int GBN = 219;

	//アセットショップ
	public static int VASSETSHOP = 0;

	/// <summary>
	/// VASSETSHOP through VGAMEOVER cover 0 to 15, sixteen codes, the same count as MAX_VOICETYPE,
	/// which sizes the first dimension of Voice.
	/// </summary>
	public static int VDAMAGE = 1;
	public static int VITEM = 2;
	public static int VJUMP = 3;
	public static int VIDO = 4;
	public static int VNAME = 5;
	public static int VSELECT = 6;
	public static int VSTART = 7;
	public static int VTUT = 8;
	public static int VSHOP = 9;
	public static int VSHOT = 10;
	public static int VZAKO = 11;
	public static int VTITLE = 12;
	public static int VBOSS = 13;
	public static int VCLEAR = 14;
	public static int VGAMEOVER = 15;

	public static int GWBACK=185;

	public static int GDARKBLUE = 186;
	public static int GBOSSNAME = 187;
	public static int GBOSSNUMBER = 188;
	public static int GBOSSPARA = 189;
	public static int GBOSSPARAWIN = 190;
	public static int GBOSSWALL = 191;
	public static int GDASHEF = 192;
	public static int GMETER = 193;
	public static int GBUKI = 194;
	public static int GKIRA = 195;
	public static int GKIRAKIRA = 196;
	public static int GFIRELOOP = 197;
	public static int GBITEM = 198;
	public static int GSHOPICONS = 199;
	public static int GSHOPWIN = 200;
	public static int GSHOPWINM = 201;
	public static int GBUY = 202;
	public static int GYAJI = 203;
	public static int GTITLEUNITY = 204;
	public static int GUNITYLOGO = 205;
	public static int GPOINTER = 206;
	public static int GKEY = 207;
	public static int GDARK = 208;
	public static int GWORLDS = 209;

	/// <summary>
	/// MOEKA and ANRI are 0 and 1, separate from the GMOEKA and GANRI codes, which lie between 104
	/// and 153.
	/// </summary>
	public static int MOEKA = 0;
	public static int ANRI = 1;
}	
