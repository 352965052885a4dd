/*
 * Loads, in one blocking pass, every sprite sheet, sound effect and voice clip the game uses, and
 * stores each one under a fixed index in the static tables sprite, SE and Voice. Sprite sheets go
 * through Resources.LoadAll, so each sprite slot holds the whole array of sub-sprites found at
 * that path. Sound effects and voices go through Resources.Load and hold one AudioClip per slot.
 * The tables are the shared state that other code reads by the same index constants, so this
 * method has to run before any of them are read. It calls InitKoukoku only after every slot has
 * been assigned.
 */
using UnityEngine;

public static partial class g{
  /// <summary>
  /// Takes no input and returns nothing; its whole effect is on the static tables. Each statement
  /// stands alone, so reordering lines changes nothing unless two constants share a value, in which
  /// case the later write wins. Unity's Resources calls have to run on the main thread, and each
  /// call blocks, so the calling frame stalls until every asset is read. The loaded assets stay
  /// referenced from static arrays, so Resources.UnloadUnusedAssets will not release them while
  /// these slots hold them. A second call loads every path again and overwrites each slot.
  /// </summary>
  public static void LoadBigData(){

    // Resources.LoadAll returns every Sprite stored at the path, which for a sliced sheet means
    // one array element per slice. A path with no assets gives an empty array rather than null, so
    // a misspelled path does not fail here; it fails later, when code indexes into the slot and
    // gets an IndexOutOfRangeException.
    sprite[GPLAYER]= Resources.LoadAll<Sprite>("char/unityall");

    // The map-chip constants pair with files by a two-digit scheme in their names. A first digit
    // of 1, 2, 4 or 8 goes with files mapchip0x, 1x, 2x or 3x, and a second digit of 0, 1, 2, 4 or
    // 8 goes with mapchipx0 through x4. For example, MAP42 loads mapchip22 and MAP81 loads
    // mapchip31. Adding a chip set means keeping both halves of this pairing in step.
    sprite[MAP10]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip00");
    sprite[MAP11]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip01");
    sprite[MAP12]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip02");
    sprite[MAP14]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip03");
    sprite[MAP18]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip04");
    // This is the row for first digit 2: MAP20 through MAP28 read mapchip10 through mapchip14, in
    // the same 0, 1, 2, 4, 8 order as the row above.
    sprite[MAP20]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip10");
    sprite[MAP21]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip11");
    sprite[MAP22]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip12");
    sprite[MAP24]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip13");
    sprite[MAP28]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip14");
    // This is the row for first digit 4: MAP40 through MAP48 read mapchip20 through mapchip24.
    sprite[MAP40]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip20");
    sprite[MAP41]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip21");
    sprite[MAP42]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip22");
    sprite[MAP44]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip23");
    sprite[MAP48]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip24");
    // This is the row for first digit 8, reading mapchip30 through mapchip34. With these, all
    // twenty pairings of the two digit sets, four times five, have a slot.
    sprite[MAP80]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip30");
    sprite[MAP81]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip31");
    sprite[MAP82]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip32");
    sprite[MAP84]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip33");
    sprite[MAP88]= Resources.LoadAll<Sprite>("stage/stagepng/mapchip34");
    // The two belt sheets sit in the same stagepng folder as the map chips but use their own
    // slots, BELT1 and BELT2, outside the two-digit scheme.
    sprite[BELT1]= Resources.LoadAll<Sprite>("stage/stagepng/belt1");
    sprite[BELT2]= Resources.LoadAll<Sprite>("stage/stagepng/belt2");

    // Stage object sheets come from stage/object. The seven m-sheets map one to one, GM1 to m1
    // through GM7 to m7, so another sheet would need both a new constant and a new line here.
    sprite[GBANE]= Resources.LoadAll<Sprite>("stage/object/bane");
    sprite[GM1]= Resources.LoadAll<Sprite>("stage/object/m1");
    sprite[GM2]= Resources.LoadAll<Sprite>("stage/object/m2");
    sprite[GM3]= Resources.LoadAll<Sprite>("stage/object/m3");
    sprite[GM4]= Resources.LoadAll<Sprite>("stage/object/m4");
    sprite[GM5]= Resources.LoadAll<Sprite>("stage/object/m5");
    sprite[GM6]= Resources.LoadAll<Sprite>("stage/object/m6");
    sprite[GM7]= Resources.LoadAll<Sprite>("stage/object/m7");

    // The number and heart sheets come from the window folder, while the coin, cake and item
    // sheets below come from stage/object. The grouping of these lines therefore follows neither
    // folder nor name, and each path has to be read on its own.
    sprite[GNUMBER]= Resources.LoadAll<Sprite>("window/number");
    sprite[GHEART]= Resources.LoadAll<Sprite>("window/heart");
    // GCOINA and GCOINB read coina and coinb; here the constant's last letter matches the file's.
    sprite[GCOINA]= Resources.LoadAll<Sprite>("stage/object/coina");
    sprite[GCOINB]= Resources.LoadAll<Sprite>("stage/object/coinb");
    // These file names differ from the constant names: GCAKEA reads iunicube and GCAKEB reads
    // iunicube2. A search of the asset folders for the constant's word finds nothing, so go by the
    // path string when swapping art.
    sprite[GCAKEA]= Resources.LoadAll<Sprite>("stage/object/iunicube");
    sprite[GCAKEB]= Resources.LoadAll<Sprite>("stage/object/iunicube2");
    // GCITEM reads the asicon sheet, another file whose name does not follow its constant.
    sprite[GCITEM]= Resources.LoadAll<Sprite>("stage/object/asicon");

    // There are three separate goal sheets, each in its own slot, so goal, goalmeter and goalap
    // can be replaced independently.
    sprite[GGOAL]= Resources.LoadAll<Sprite>("stage/object/goal");
    sprite[GGOALMETER]= Resources.LoadAll<Sprite>("stage/object/goalmeter");
    sprite[GGOALAP]= Resources.LoadAll<Sprite>("stage/object/goalap");

    // These six window-folder sheets each use the constant name, minus the leading G and
    // lowercased, as the file name.
    sprite[GDCBACK]= Resources.LoadAll<Sprite>("window/dcback");
    sprite[GRANK]= Resources.LoadAll<Sprite>("window/rank");
    sprite[GSABCD]= Resources.LoadAll<Sprite>("window/sabcd");
    sprite[GSIZUKU]= Resources.LoadAll<Sprite>("window/sizuku");
    // GSTAR reads window/star, a different file from stage/world/star, which goes into GWSTAR
    // below. The two share a file name but not a folder or a slot.
    sprite[GSTAR]= Resources.LoadAll<Sprite>("window/star");
    sprite[GFAILED]= Resources.LoadAll<Sprite>("window/failed");

    // The world-map sheets all come from stage/world. Several do not match their constants: GWBACK
    // reads bossmap, GKIKENN reads kikenn and GHATA reads stagewindow.
    sprite[GWMAP1]= Resources.LoadAll<Sprite>("stage/world/world1");
    sprite[GWBACK]= Resources.LoadAll<Sprite>("stage/world/bossmap");
    sprite[GKIKENN]= Resources.LoadAll<Sprite>("stage/world/kikenn");
    sprite[GHATA]= Resources.LoadAll<Sprite>("stage/world/stagewindow");
    sprite[GWSTAR]= Resources.LoadAll<Sprite>("stage/world/star");
    sprite[GWSHADOW]= Resources.LoadAll<Sprite>("stage/world/shadow");
    // GWMSABCD reads stage/world/msabcd, a separate file from window/sabcd in GSABCD.
    sprite[GWMSABCD]= Resources.LoadAll<Sprite>("stage/world/msabcd");
    // GWCHALLENGE reads fukidasi, unlike its constant.
    sprite[GWCHALLENGE]= Resources.LoadAll<Sprite>("stage/world/fukidasi");
    // GWYAJI reads stage/world/yaji. The window folder has its own yaji file in GYAJI and a
    // yajistage file in GYAJISTAGE further down, so these are three separate files in three slots.
    sprite[GWYAJI]= Resources.LoadAll<Sprite>("stage/world/yaji");
	
	//タイトル
    sprite[GTHAIK]= Resources.LoadAll<Sprite>("window/titleback");
    // GTITLE reads window/title. The line just above puts window/titleback into GTHAIK.
    sprite[GTITLE]= Resources.LoadAll<Sprite>("window/title");
    // GTUT1 loads window/heart, the same path as GHEART and, further down, GBG. Each of the three
    // slots gets the result of its own LoadAll call on that path, so all three show the same
    // images, and replacing the heart art changes all three at once. Giving one of them distinct
    // art means changing its path here.
    sprite[GTUT1]= Resources.LoadAll<Sprite>("window/heart");
    // The four uniloose sheets fill GUNILOOSE1 through GUNILOOSE4, with the digit in each constant
    // matching the digit in its file.
    sprite[GUNILOOSE1]= Resources.LoadAll<Sprite>("window/uniloose1");
    sprite[GUNILOOSE2]= Resources.LoadAll<Sprite>("window/uniloose2");
    sprite[GUNILOOSE3]= Resources.LoadAll<Sprite>("window/uniloose3");
    sprite[GUNILOOSE4]= Resources.LoadAll<Sprite>("window/uniloose4");

    // The win set runs to six sheets, uniwin1 through uniwin6, two more than the loose set above,
    // again with matching digits.
    sprite[GUNIWIN1]= Resources.LoadAll<Sprite>("window/uniwin1");
    sprite[GUNIWIN2]= Resources.LoadAll<Sprite>("window/uniwin2");
    sprite[GUNIWIN3]= Resources.LoadAll<Sprite>("window/uniwin3");
    sprite[GUNIWIN4]= Resources.LoadAll<Sprite>("window/uniwin4");
    sprite[GUNIWIN5]= Resources.LoadAll<Sprite>("window/uniwin5");
    sprite[GUNIWIN6]= Resources.LoadAll<Sprite>("window/uniwin6");

    // This group mixes folders: GCICO comes from window, GSTAGEDIF from stage/world, GSEA from
    // stage/stagepng and GSPRASH from stage/object. Each path is spelled out in full rather than
    // built from a shared prefix.
    sprite[GCICO]= Resources.LoadAll<Sprite>("window/cico");
    sprite[GSTAGEDIF]= Resources.LoadAll<Sprite>("stage/world/stagedif");
    sprite[GSEA]= Resources.LoadAll<Sprite>("stage/stagepng/sea");
    sprite[GSPRASH]= Resources.LoadAll<Sprite>("stage/object/sprash");

    // GDANNI reads window/danni. The two sheets after it come from char/shot.
    sprite[GDANNI]= Resources.LoadAll<Sprite>("window/danni");
    sprite[GJSHOT]= Resources.LoadAll<Sprite>("char/shot/jshot");
    // GJSHOTM reads shotm, not jshotm, so its file name drops the j in its constant.
    sprite[GJSHOTM]= Resources.LoadAll<Sprite>("char/shot/shotm");
	
	
//ボタン
    sprite[GBUTTON]= Resources.LoadAll<Sprite>("window/button");
    // The plain button sheet is loaded just above. These two variants read buttonn and buttonm,
    // with the constant's last letter matching the file's.
    sprite[GBUTTONN]= Resources.LoadAll<Sprite>("window/buttonn");
    sprite[GBUTTONM]= Resources.LoadAll<Sprite>("window/buttonm");


//メインキャラ
    sprite[GPLAYER3]= Resources.LoadAll<Sprite>("char/assetall");

//バッジ系
    sprite[GBASICALL]= Resources.LoadAll<Sprite>("char/basicall");
    // Each badge sheet comes from char, with the file name equal to the constant minus G,
    // lowercased; GBASICALL, just above, follows the same rule.
    sprite[GJSALL]= Resources.LoadAll<Sprite>("char/jsall");
    sprite[GXCODEALL]= Resources.LoadAll<Sprite>("char/xcodeall");
    sprite[GCSHARPALL]= Resources.LoadAll<Sprite>("char/csharpall");
    sprite[GECLIPSEALL]= Resources.LoadAll<Sprite>("char/eclipseall");
    sprite[GHTMLFIVEALL]= Resources.LoadAll<Sprite>("char/htmlfiveall");
    sprite[GURALL]= Resources.LoadAll<Sprite>("char/urall");
    sprite[GCOCOSALL]= Resources.LoadAll<Sprite>("char/cocosall");
    // char/assetall is also loaded earlier into GPLAYER3, so this sheet is read twice and held in
    // two slots, and changing that file changes both.
    sprite[GASSETALL]= Resources.LoadAll<Sprite>("char/assetall");



//ゲーム内オブジェクト
    sprite[GZAKOALL]= Resources.LoadAll<Sprite>("char/zako/zakoall");
    // The enemy sheets come from char/zako. GZAKOALL, just above, and GFLYALL are single sheets.
    // The machine sheets run A to E, with each constant's last letter matching the last letter of
    // its file.
    sprite[GFLYALL]= Resources.LoadAll<Sprite>("char/zako/flyall");
    sprite[GMACHINEA]= Resources.LoadAll<Sprite>("char/zako/machinea");
    sprite[GMACHINEB]= Resources.LoadAll<Sprite>("char/zako/machineb");
    sprite[GMACHINEC]= Resources.LoadAll<Sprite>("char/zako/machinec");
    sprite[GMACHINED]= Resources.LoadAll<Sprite>("char/zako/machined");
    sprite[GMACHINEE]= Resources.LoadAll<Sprite>("char/zako/machinee");

    // In the zakom sheets, the letter after zakom in the file picks the constant, so zakomaall
    // goes into GZAKOMALLA, zakomfall into GZAKOMALLF, and so on. Letter E is not in this run. It
    // is split over four numbered files loaded into GZAKOMALLE1 through GZAKOMALLE4 further down.
    sprite[GZAKOMALLA]= Resources.LoadAll<Sprite>("char/zako/zakomaall");
    sprite[GZAKOMALLB]= Resources.LoadAll<Sprite>("char/zako/zakomball");
    sprite[GZAKOMALLC]= Resources.LoadAll<Sprite>("char/zako/zakomcall");
    sprite[GZAKOMALLD]= Resources.LoadAll<Sprite>("char/zako/zakomdall");
    sprite[GZAKOMALLF]= Resources.LoadAll<Sprite>("char/zako/zakomfall");
    sprite[GZAKOMALLG]= Resources.LoadAll<Sprite>("char/zako/zakomgall");
    // GZAKOMALLH reads zakomhall; the run skips nothing between F and H.
    sprite[GZAKOMALLH]= Resources.LoadAll<Sprite>("char/zako/zakomhall");

    // GZAKOMALLI reads zakomiall, the last letter loaded in this scheme.
    sprite[GZAKOMALLI]= Resources.LoadAll<Sprite>("char/zako/zakomiall");

    // The burner sheets A to D come from char/shot, one per letter.
    sprite[GBURNERA]= Resources.LoadAll<Sprite>("char/shot/burnera");
    sprite[GBURNERB]= Resources.LoadAll<Sprite>("char/shot/burnerb");
    sprite[GBURNERC]= Resources.LoadAll<Sprite>("char/shot/burnerc");
    sprite[GBURNERD]= Resources.LoadAll<Sprite>("char/shot/burnerd");

    // There are two inazuma sets, each with an A and a B sheet. The digit and letter in each
    // constant match the file name, so GINAZUMA2B reads inazuma2b.
    sprite[GINAZUMA1A]= Resources.LoadAll<Sprite>("char/shot/inazuma1a");
    sprite[GINAZUMA1B]= Resources.LoadAll<Sprite>("char/shot/inazuma1b");
    sprite[GINAZUMA2A]= Resources.LoadAll<Sprite>("char/shot/inazuma2a");
    sprite[GINAZUMA2B]= Resources.LoadAll<Sprite>("char/shot/inazuma2b");

    // The four E-series enemy sheets keep the letter-to-file rule of the zakom run above but add a
    // digit: GZAKOMALLE3 reads zakomeall3.
    sprite[GZAKOMALLE1]= Resources.LoadAll<Sprite>("char/zako/zakomeall1");
    sprite[GZAKOMALLE2]= Resources.LoadAll<Sprite>("char/zako/zakomeall2");
    sprite[GZAKOMALLE3]= Resources.LoadAll<Sprite>("char/zako/zakomeall3");
    sprite[GZAKOMALLE4]= Resources.LoadAll<Sprite>("char/zako/zakomeall4");

    // GEFBOMB reads efbomb and GSTARBOMB reads starbomb, both from char/shot.
    sprite[GEFBOMB]= Resources.LoadAll<Sprite>("char/shot/efbomb");
    sprite[GSTARBOMB]= Resources.LoadAll<Sprite>("char/shot/starbomb");

    // In these bullet sheets, every constant's suffix after GTAMA is the file's suffix after tama,
    // lowercased. For example, GTAMAHD reads tamahd and GTAMAURV reads tamaurv.
    sprite[GTAMAA]= Resources.LoadAll<Sprite>("char/shot/tamaa");
    sprite[GTAMAB]= Resources.LoadAll<Sprite>("char/shot/tamab");
    sprite[GTAMABOMB]= Resources.LoadAll<Sprite>("char/shot/tamabomb");
    sprite[GTAMABS]= Resources.LoadAll<Sprite>("char/shot/tamabs");
    sprite[GTAMAC]= Resources.LoadAll<Sprite>("char/shot/tamac");
    // GTAMACB reads tamacb and GTAMABS, above, reads tamabs; the two-letter suffixes are separate
    // files, not variants inside one sheet.
    sprite[GTAMACB]= Resources.LoadAll<Sprite>("char/shot/tamacb");
    sprite[GTAMAD]= Resources.LoadAll<Sprite>("char/shot/tamad");
    sprite[GTAMAE]= Resources.LoadAll<Sprite>("char/shot/tamae");
    sprite[GTAMAEC]= Resources.LoadAll<Sprite>("char/shot/tamaec");
    sprite[GTAMAF]= Resources.LoadAll<Sprite>("char/shot/tamaf");
    sprite[GTAMAG]= Resources.LoadAll<Sprite>("char/shot/tamag");
    sprite[GTAMAHD]= Resources.LoadAll<Sprite>("char/shot/tamahd");
    sprite[GTAMAJC]= Resources.LoadAll<Sprite>("char/shot/tamajc");
    sprite[GTAMAURV]= Resources.LoadAll<Sprite>("char/shot/tamaurv");

    // These pickup sheets come from stage/object; GMEDIA reads mediaall rather than media.
    sprite[GMEDIA]= Resources.LoadAll<Sprite>("stage/object/mediaall");
    sprite[GUKANN]= Resources.LoadAll<Sprite>("stage/object/ukann");
    sprite[GLIFEUP]= Resources.LoadAll<Sprite>("stage/object/lifeup");

    // The boss window sheets each use their constant minus G as the file name. GDARKBLUE follows
    // from window, and GDASHEF breaks the folder pattern by reading char/shot.
    sprite[GBOSSNAME]= Resources.LoadAll<Sprite>("window/bossname");
    sprite[GBOSSNUMBER]= Resources.LoadAll<Sprite>("window/bossnumber");
    sprite[GBOSSPARA]= Resources.LoadAll<Sprite>("window/bosspara");
    sprite[GBOSSPARAWIN]= Resources.LoadAll<Sprite>("window/bossparawin");
    sprite[GBOSSWALL]= Resources.LoadAll<Sprite>("window/bosswall");
    sprite[GDARKBLUE]= Resources.LoadAll<Sprite>("window/darkblue");
    sprite[GDASHEF]= Resources.LoadAll<Sprite>("char/shot/dashef");

    // GMETER reads meterall, not meter.
    sprite[GMETER]= Resources.LoadAll<Sprite>("window/meterall");

    // GBUKI reads bukiall, not buki.
    sprite[GBUKI]= Resources.LoadAll<Sprite>("window/bukiall");

    // Two sparkle sheets and a loop come from char/shot, and then GBITEM comes from stage/object.
    sprite[GKIRA]= Resources.LoadAll<Sprite>("char/shot/kira");
    sprite[GKIRAKIRA]= Resources.LoadAll<Sprite>("char/shot/kirakira");
    sprite[GFIRELOOP]= Resources.LoadAll<Sprite>("char/shot/fireloop");
    sprite[GBITEM]= Resources.LoadAll<Sprite>("stage/object/bitem");


    // The shop window sheets are all in window; GSHOPWIN and GSHOPWINM are separate files in
    // separate slots.
    sprite[GSHOPICONS]= Resources.LoadAll<Sprite>("window/shopicons");
    sprite[GSHOPWIN]= Resources.LoadAll<Sprite>("window/shopwin");
    sprite[GSHOPWINM]= Resources.LoadAll<Sprite>("window/shopwinm");
    sprite[GBUY]= Resources.LoadAll<Sprite>("window/buy");
    sprite[GYAJI]= Resources.LoadAll<Sprite>("window/yaji");
    // GTITLEUNITY and GUNITYLOGO read titleunity and unitylogo. The remaining sheets in this
    // block, key through pm, follow the constant-minus-G naming.
    sprite[GTITLEUNITY]= Resources.LoadAll<Sprite>("window/titleunity");
    sprite[GUNITYLOGO]= Resources.LoadAll<Sprite>("window/unitylogo");
    sprite[GKEY]= Resources.LoadAll<Sprite>("window/key");
    sprite[GDARK]= Resources.LoadAll<Sprite>("window/dark");
    sprite[GBAR]= Resources.LoadAll<Sprite>("window/bar");
    sprite[GBARP]= Resources.LoadAll<Sprite>("window/barp");
    sprite[GPM]= Resources.LoadAll<Sprite>("window/pm");
	
	//トロ
    sprite[GTOROALL]= Resources.LoadAll<Sprite>("window/toroall");
    // The toroall sheet is loaded just above. The toro font, review, downicon and yajistage sheets
    // follow it, all from window.
    sprite[GTOROFONT]= Resources.LoadAll<Sprite>("window/torofont");
    sprite[GREVIEW]= Resources.LoadAll<Sprite>("window/review");
    sprite[GDOWNICON]= Resources.LoadAll<Sprite>("window/downicon");
    sprite[GYAJISTAGE]= Resources.LoadAll<Sprite>("window/yajistage");
	
	//ページ戻るためのもの
    sprite[GPAGE]= Resources.LoadAll<Sprite>("window/page");

    // GBN reads window/bn. The next line is the third slot fed from window/heart.
    sprite[GBN]= Resources.LoadAll<Sprite>("window/bn");
    // GBG loads the same heart path as GHEART and GTUT1.
    sprite[GBG]= Resources.LoadAll<Sprite>("window/heart");

//------------------------------



    SE[WATTACK]=Resources.Load<AudioClip>("se/attack");
    // Sound effects go through Resources.Load<AudioClip>, which returns one clip, or null if
    // nothing is found at the path. A null slot does not fail here; it only shows up where the
    // clip is used. The SE table is one-dimensional and indexed by the W constants, starting with
    // WATTACK just above.
    SE[WBANE]=Resources.Load<AudioClip>("se/bane");
    SE[WCOIN1]=Resources.Load<AudioClip>("se/coin1");
    SE[WCOIN2]=Resources.Load<AudioClip>("se/coin2");
    SE[WDAMAGE]=Resources.Load<AudioClip>("se/damage");
    SE[WDIE]=Resources.Load<AudioClip>("se/die");
    SE[WFUMI]=Resources.Load<AudioClip>("se/fumi");
    // WINS reads se/in, so the file name is shorter than the constant.
    SE[WINS]=Resources.Load<AudioClip>("se/in");
    SE[WJUMP]=Resources.Load<AudioClip>("se/jump");
    SE[WKETTEI]=Resources.Load<AudioClip>("se/kettei");
    SE[WRANK]=Resources.Load<AudioClip>("se/rank");
    SE[WRINNGO]=Resources.Load<AudioClip>("se/rinngo");
    SE[WRUN]=Resources.Load<AudioClip>("se/run");
    SE[WWATER]=Resources.Load<AudioClip>("se/water");
    SE[WWORLDCHANGE]=Resources.Load<AudioClip>("se/worldchange");
    // The shot, hit, kinn, elect and fire clips each read the file named by their constant minus
    // W.
    SE[WSHOT]=Resources.Load<AudioClip>("se/shot");
    SE[WHIT]=Resources.Load<AudioClip>("se/hit");
    SE[WKINN]=Resources.Load<AudioClip>("se/kinn");
    SE[WELECT]=Resources.Load<AudioClip>("se/elect");
    SE[WFIRE]=Resources.Load<AudioClip>("se/fire");
    SE[WBLOCK]=Resources.Load<AudioClip>("se/block");
    SE[WMEDIA]=Resources.Load<AudioClip>("se/media");
    SE[WUKANN]=Resources.Load<AudioClip>("se/ukann");
    SE[WLIFEUP]=Resources.Load<AudioClip>("se/lifeup");
    // The two boss clips read bossclose and bossstart.
    SE[WBOSSCLOSE]=Resources.Load<AudioClip>("se/bossclose");
    SE[WBOSSSTART]=Resources.Load<AudioClip>("se/bossstart");
    // WBUKIWIN reads se/buki. The eight shots after it read w01 through w08, with WBUKISHOTn
    // taking file w0n; WBUKISHOT5, for example, reads se/w05.
    SE[WBUKIWIN]=Resources.Load<AudioClip>("se/buki");
    SE[WCANCEL]=Resources.Load<AudioClip>("se/cancel");
    SE[WBUKISHOT1]=Resources.Load<AudioClip>("se/w01");
    SE[WBUKISHOT2]=Resources.Load<AudioClip>("se/w02");
    SE[WBUKISHOT3]=Resources.Load<AudioClip>("se/w03");
    SE[WBUKISHOT4]=Resources.Load<AudioClip>("se/w04");
    SE[WBUKISHOT5]=Resources.Load<AudioClip>("se/w05");
    SE[WBUKISHOT6]=Resources.Load<AudioClip>("se/w06");
    SE[WBUKISHOT7]=Resources.Load<AudioClip>("se/w07");
    SE[WBUKISHOT8]=Resources.Load<AudioClip>("se/w08");
    // WEFBOMB reads se/wbomb, whose letters come in a different order from the constant.
    SE[WEFBOMB]=Resources.Load<AudioClip>("se/wbomb");
    SE[WBOSSUP]=Resources.Load<AudioClip>("se/bossup");
    SE[WKIRA]=Resources.Load<AudioClip>("se/kira");
    SE[WMETERUP]=Resources.Load<AudioClip>("se/meterup");
    SE[WDANNUP]=Resources.Load<AudioClip>("se/dannup");
    SE[WDASH]=Resources.Load<AudioClip>("se/dash");
    SE[WREGI]=Resources.Load<AudioClip>("se/regi");
	
    // These two clips come from se. The slot after them is filled from the bgm folder.
    SE[WTORO]=Resources.Load<AudioClip>("se/toro");
    SE[WPAGE]=Resources.Load<AudioClip>("se/page");
    // WGAMEOVER lives in the SE table although its file is in the bgm folder. WSTAR, just below
    // the next comment, does the same.
    SE[WGAMEOVER]=Resources.Load<AudioClip>("bgm/jng06");
	
	//プチスター
    SE[WSTAR]=Resources.Load<AudioClip>("bgm/jng07");

    // WPOINTER reads se/pointer and is the last sound effect, so every SE slot is filled before
    // any voice clip is loaded.
    SE[WPOINTER]=Resources.Load<AudioClip>("se/pointer");

//--------------------------------------------------------------

    Voice[VASSETSHOP,1]=Resources.Load<AudioClip>("voice/assetshop/asset1");
    // Voice is a two-dimensional table. The first index is a category constant, and the second is
    // a variant number matching the digit in the file name. Variant 0 is never written in this
    // method, so each category here is filled from 1 upward. For the asset shop that is 1 through
    // 35, read from voice/assetshop rather than voice/unity. Variant 1 is on the line just above.
    Voice[VASSETSHOP,2]=Resources.Load<AudioClip>("voice/assetshop/asset2");
    Voice[VASSETSHOP,3]=Resources.Load<AudioClip>("voice/assetshop/asset3");
    Voice[VASSETSHOP,4]=Resources.Load<AudioClip>("voice/assetshop/asset4");
    Voice[VASSETSHOP,5]=Resources.Load<AudioClip>("voice/assetshop/asset5");
    Voice[VASSETSHOP,6]=Resources.Load<AudioClip>("voice/assetshop/asset6");
    Voice[VASSETSHOP,7]=Resources.Load<AudioClip>("voice/assetshop/asset7");
    Voice[VASSETSHOP,8]=Resources.Load<AudioClip>("voice/assetshop/asset8");
    Voice[VASSETSHOP,9]=Resources.Load<AudioClip>("voice/assetshop/asset9");
    Voice[VASSETSHOP,10]=Resources.Load<AudioClip>("voice/assetshop/asset10");
    Voice[VASSETSHOP,11]=Resources.Load<AudioClip>("voice/assetshop/asset11");
    Voice[VASSETSHOP,12]=Resources.Load<AudioClip>("voice/assetshop/asset12");
    Voice[VASSETSHOP,13]=Resources.Load<AudioClip>("voice/assetshop/asset13");
    Voice[VASSETSHOP,14]=Resources.Load<AudioClip>("voice/assetshop/asset14");
    Voice[VASSETSHOP,15]=Resources.Load<AudioClip>("voice/assetshop/asset15");
    Voice[VASSETSHOP,16]=Resources.Load<AudioClip>("voice/assetshop/asset16");
    Voice[VASSETSHOP,17]=Resources.Load<AudioClip>("voice/assetshop/asset17");
    Voice[VASSETSHOP,18]=Resources.Load<AudioClip>("voice/assetshop/asset18");
    Voice[VASSETSHOP,19]=Resources.Load<AudioClip>("voice/assetshop/asset19");
    Voice[VASSETSHOP,20]=Resources.Load<AudioClip>("voice/assetshop/asset20");
    Voice[VASSETSHOP,21]=Resources.Load<AudioClip>("voice/assetshop/asset21");
    Voice[VASSETSHOP,22]=Resources.Load<AudioClip>("voice/assetshop/asset22");
    Voice[VASSETSHOP,23]=Resources.Load<AudioClip>("voice/assetshop/asset23");
    Voice[VASSETSHOP,24]=Resources.Load<AudioClip>("voice/assetshop/asset24");
    Voice[VASSETSHOP,25]=Resources.Load<AudioClip>("voice/assetshop/asset25");
    Voice[VASSETSHOP,26]=Resources.Load<AudioClip>("voice/assetshop/asset26");
    Voice[VASSETSHOP,27]=Resources.Load<AudioClip>("voice/assetshop/asset27");
    Voice[VASSETSHOP,28]=Resources.Load<AudioClip>("voice/assetshop/asset28");
    Voice[VASSETSHOP,29]=Resources.Load<AudioClip>("voice/assetshop/asset29");
    Voice[VASSETSHOP,30]=Resources.Load<AudioClip>("voice/assetshop/asset30");
    Voice[VASSETSHOP,31]=Resources.Load<AudioClip>("voice/assetshop/asset31");
    Voice[VASSETSHOP,32]=Resources.Load<AudioClip>("voice/assetshop/asset32");
    Voice[VASSETSHOP,33]=Resources.Load<AudioClip>("voice/assetshop/asset33");
    Voice[VASSETSHOP,34]=Resources.Load<AudioClip>("voice/assetshop/asset34");
    Voice[VASSETSHOP,35]=Resources.Load<AudioClip>("voice/assetshop/asset35");

    // The title category fills only variants 1 and 11, from two differently named files. Variants
    // 0 and 2 through 10 of VTITLE are not touched by this method.
    Voice[VTITLE,1]=Resources.Load<AudioClip>("voice/title/title1");
    Voice[VTITLE,11]=Resources.Load<AudioClip>("voice/title/sonnja2");

    // Damage voices 1 through 46 come from voice/unity/damage, with file damageN in slot N. For
    // example, damage17 lands in Voice[VDAMAGE,17].
    Voice[VDAMAGE,1]=Resources.Load<AudioClip>("voice/unity/damage/damage1");
    Voice[VDAMAGE,2]=Resources.Load<AudioClip>("voice/unity/damage/damage2");
    Voice[VDAMAGE,3]=Resources.Load<AudioClip>("voice/unity/damage/damage3");
    Voice[VDAMAGE,4]=Resources.Load<AudioClip>("voice/unity/damage/damage4");
    Voice[VDAMAGE,5]=Resources.Load<AudioClip>("voice/unity/damage/damage5");
    Voice[VDAMAGE,6]=Resources.Load<AudioClip>("voice/unity/damage/damage6");
    Voice[VDAMAGE,7]=Resources.Load<AudioClip>("voice/unity/damage/damage7");
    Voice[VDAMAGE,8]=Resources.Load<AudioClip>("voice/unity/damage/damage8");
    Voice[VDAMAGE,9]=Resources.Load<AudioClip>("voice/unity/damage/damage9");
    Voice[VDAMAGE,10]=Resources.Load<AudioClip>("voice/unity/damage/damage10");
    Voice[VDAMAGE,11]=Resources.Load<AudioClip>("voice/unity/damage/damage11");
    Voice[VDAMAGE,12]=Resources.Load<AudioClip>("voice/unity/damage/damage12");
    Voice[VDAMAGE,13]=Resources.Load<AudioClip>("voice/unity/damage/damage13");
    Voice[VDAMAGE,14]=Resources.Load<AudioClip>("voice/unity/damage/damage14");
    Voice[VDAMAGE,15]=Resources.Load<AudioClip>("voice/unity/damage/damage15");
    Voice[VDAMAGE,16]=Resources.Load<AudioClip>("voice/unity/damage/damage16");
    Voice[VDAMAGE,17]=Resources.Load<AudioClip>("voice/unity/damage/damage17");
    Voice[VDAMAGE,18]=Resources.Load<AudioClip>("voice/unity/damage/damage18");
    Voice[VDAMAGE,19]=Resources.Load<AudioClip>("voice/unity/damage/damage19");
    Voice[VDAMAGE,20]=Resources.Load<AudioClip>("voice/unity/damage/damage20");
    Voice[VDAMAGE,21]=Resources.Load<AudioClip>("voice/unity/damage/damage21");
    Voice[VDAMAGE,22]=Resources.Load<AudioClip>("voice/unity/damage/damage22");
    Voice[VDAMAGE,23]=Resources.Load<AudioClip>("voice/unity/damage/damage23");
    Voice[VDAMAGE,24]=Resources.Load<AudioClip>("voice/unity/damage/damage24");
    Voice[VDAMAGE,25]=Resources.Load<AudioClip>("voice/unity/damage/damage25");
    Voice[VDAMAGE,26]=Resources.Load<AudioClip>("voice/unity/damage/damage26");
    Voice[VDAMAGE,27]=Resources.Load<AudioClip>("voice/unity/damage/damage27");
    Voice[VDAMAGE,28]=Resources.Load<AudioClip>("voice/unity/damage/damage28");
    Voice[VDAMAGE,29]=Resources.Load<AudioClip>("voice/unity/damage/damage29");
    Voice[VDAMAGE,30]=Resources.Load<AudioClip>("voice/unity/damage/damage30");
    Voice[VDAMAGE,31]=Resources.Load<AudioClip>("voice/unity/damage/damage31");
    Voice[VDAMAGE,32]=Resources.Load<AudioClip>("voice/unity/damage/damage32");
    Voice[VDAMAGE,33]=Resources.Load<AudioClip>("voice/unity/damage/damage33");
    Voice[VDAMAGE,34]=Resources.Load<AudioClip>("voice/unity/damage/damage34");
    Voice[VDAMAGE,35]=Resources.Load<AudioClip>("voice/unity/damage/damage35");
    Voice[VDAMAGE,36]=Resources.Load<AudioClip>("voice/unity/damage/damage36");
    Voice[VDAMAGE,37]=Resources.Load<AudioClip>("voice/unity/damage/damage37");
    Voice[VDAMAGE,38]=Resources.Load<AudioClip>("voice/unity/damage/damage38");
    Voice[VDAMAGE,39]=Resources.Load<AudioClip>("voice/unity/damage/damage39");
    Voice[VDAMAGE,40]=Resources.Load<AudioClip>("voice/unity/damage/damage40");
    Voice[VDAMAGE,41]=Resources.Load<AudioClip>("voice/unity/damage/damage41");
    Voice[VDAMAGE,42]=Resources.Load<AudioClip>("voice/unity/damage/damage42");
    Voice[VDAMAGE,43]=Resources.Load<AudioClip>("voice/unity/damage/damage43");
    Voice[VDAMAGE,44]=Resources.Load<AudioClip>("voice/unity/damage/damage44");
    Voice[VDAMAGE,45]=Resources.Load<AudioClip>("voice/unity/damage/damage45");
    Voice[VDAMAGE,46]=Resources.Load<AudioClip>("voice/unity/damage/damage46");

    // Item voices 1 through 26 come from voice/unity/item, using the same file-digit-to-slot rule.
    Voice[VITEM,1]=Resources.Load<AudioClip>("voice/unity/item/item1");
    Voice[VITEM,2]=Resources.Load<AudioClip>("voice/unity/item/item2");
    Voice[VITEM,3]=Resources.Load<AudioClip>("voice/unity/item/item3");
    Voice[VITEM,4]=Resources.Load<AudioClip>("voice/unity/item/item4");
    Voice[VITEM,5]=Resources.Load<AudioClip>("voice/unity/item/item5");
    Voice[VITEM,6]=Resources.Load<AudioClip>("voice/unity/item/item6");
    Voice[VITEM,7]=Resources.Load<AudioClip>("voice/unity/item/item7");
    Voice[VITEM,8]=Resources.Load<AudioClip>("voice/unity/item/item8");
    Voice[VITEM,9]=Resources.Load<AudioClip>("voice/unity/item/item9");
    Voice[VITEM,10]=Resources.Load<AudioClip>("voice/unity/item/item10");
    Voice[VITEM,11]=Resources.Load<AudioClip>("voice/unity/item/item11");
    Voice[VITEM,12]=Resources.Load<AudioClip>("voice/unity/item/item12");
    Voice[VITEM,13]=Resources.Load<AudioClip>("voice/unity/item/item13");
    Voice[VITEM,14]=Resources.Load<AudioClip>("voice/unity/item/item14");
    Voice[VITEM,15]=Resources.Load<AudioClip>("voice/unity/item/item15");
    Voice[VITEM,16]=Resources.Load<AudioClip>("voice/unity/item/item16");
    Voice[VITEM,17]=Resources.Load<AudioClip>("voice/unity/item/item17");
    Voice[VITEM,18]=Resources.Load<AudioClip>("voice/unity/item/item18");
    Voice[VITEM,19]=Resources.Load<AudioClip>("voice/unity/item/item19");
    Voice[VITEM,20]=Resources.Load<AudioClip>("voice/unity/item/item20");
    Voice[VITEM,21]=Resources.Load<AudioClip>("voice/unity/item/item21");
    Voice[VITEM,22]=Resources.Load<AudioClip>("voice/unity/item/item22");
    Voice[VITEM,23]=Resources.Load<AudioClip>("voice/unity/item/item23");
    Voice[VITEM,24]=Resources.Load<AudioClip>("voice/unity/item/item24");
    Voice[VITEM,25]=Resources.Load<AudioClip>("voice/unity/item/item25");
    Voice[VITEM,26]=Resources.Load<AudioClip>("voice/unity/item/item26");

    // Jump voices 1 through 43 come from voice/unity/jump.
    Voice[VJUMP,1]=Resources.Load<AudioClip>("voice/unity/jump/jump1");
    Voice[VJUMP,2]=Resources.Load<AudioClip>("voice/unity/jump/jump2");
    Voice[VJUMP,3]=Resources.Load<AudioClip>("voice/unity/jump/jump3");
    Voice[VJUMP,4]=Resources.Load<AudioClip>("voice/unity/jump/jump4");
    Voice[VJUMP,5]=Resources.Load<AudioClip>("voice/unity/jump/jump5");
    Voice[VJUMP,6]=Resources.Load<AudioClip>("voice/unity/jump/jump6");
    Voice[VJUMP,7]=Resources.Load<AudioClip>("voice/unity/jump/jump7");
    Voice[VJUMP,8]=Resources.Load<AudioClip>("voice/unity/jump/jump8");
    Voice[VJUMP,9]=Resources.Load<AudioClip>("voice/unity/jump/jump9");
    Voice[VJUMP,10]=Resources.Load<AudioClip>("voice/unity/jump/jump10");
    Voice[VJUMP,11]=Resources.Load<AudioClip>("voice/unity/jump/jump11");
    Voice[VJUMP,12]=Resources.Load<AudioClip>("voice/unity/jump/jump12");
    Voice[VJUMP,13]=Resources.Load<AudioClip>("voice/unity/jump/jump13");
    Voice[VJUMP,14]=Resources.Load<AudioClip>("voice/unity/jump/jump14");
    Voice[VJUMP,15]=Resources.Load<AudioClip>("voice/unity/jump/jump15");
    Voice[VJUMP,16]=Resources.Load<AudioClip>("voice/unity/jump/jump16");
    Voice[VJUMP,17]=Resources.Load<AudioClip>("voice/unity/jump/jump17");
    Voice[VJUMP,18]=Resources.Load<AudioClip>("voice/unity/jump/jump18");
    Voice[VJUMP,19]=Resources.Load<AudioClip>("voice/unity/jump/jump19");
    Voice[VJUMP,20]=Resources.Load<AudioClip>("voice/unity/jump/jump20");
    Voice[VJUMP,21]=Resources.Load<AudioClip>("voice/unity/jump/jump21");
    Voice[VJUMP,22]=Resources.Load<AudioClip>("voice/unity/jump/jump22");
    Voice[VJUMP,23]=Resources.Load<AudioClip>("voice/unity/jump/jump23");
    Voice[VJUMP,24]=Resources.Load<AudioClip>("voice/unity/jump/jump24");
    Voice[VJUMP,25]=Resources.Load<AudioClip>("voice/unity/jump/jump25");
    Voice[VJUMP,26]=Resources.Load<AudioClip>("voice/unity/jump/jump26");
    Voice[VJUMP,27]=Resources.Load<AudioClip>("voice/unity/jump/jump27");
    Voice[VJUMP,28]=Resources.Load<AudioClip>("voice/unity/jump/jump28");
    Voice[VJUMP,29]=Resources.Load<AudioClip>("voice/unity/jump/jump29");
    Voice[VJUMP,30]=Resources.Load<AudioClip>("voice/unity/jump/jump30");
    Voice[VJUMP,31]=Resources.Load<AudioClip>("voice/unity/jump/jump31");
    Voice[VJUMP,32]=Resources.Load<AudioClip>("voice/unity/jump/jump32");
    Voice[VJUMP,33]=Resources.Load<AudioClip>("voice/unity/jump/jump33");
    Voice[VJUMP,34]=Resources.Load<AudioClip>("voice/unity/jump/jump34");
    Voice[VJUMP,35]=Resources.Load<AudioClip>("voice/unity/jump/jump35");
    Voice[VJUMP,36]=Resources.Load<AudioClip>("voice/unity/jump/jump36");
    Voice[VJUMP,37]=Resources.Load<AudioClip>("voice/unity/jump/jump37");
    Voice[VJUMP,38]=Resources.Load<AudioClip>("voice/unity/jump/jump38");
    Voice[VJUMP,39]=Resources.Load<AudioClip>("voice/unity/jump/jump39");
    Voice[VJUMP,40]=Resources.Load<AudioClip>("voice/unity/jump/jump40");
    Voice[VJUMP,41]=Resources.Load<AudioClip>("voice/unity/jump/jump41");
    Voice[VJUMP,42]=Resources.Load<AudioClip>("voice/unity/jump/jump42");
    Voice[VJUMP,43]=Resources.Load<AudioClip>("voice/unity/jump/jump43");

    // From here through the tutorial set, five categories read from the shared voice/unity/map
    // folder and are told apart only by file prefix: ido has 17 clips, name 9, select 10, start 12
    // and tut 7.
    Voice[VIDO,1]=Resources.Load<AudioClip>("voice/unity/map/ido1");
    Voice[VIDO,2]=Resources.Load<AudioClip>("voice/unity/map/ido2");
    Voice[VIDO,3]=Resources.Load<AudioClip>("voice/unity/map/ido3");
    Voice[VIDO,4]=Resources.Load<AudioClip>("voice/unity/map/ido4");
    Voice[VIDO,5]=Resources.Load<AudioClip>("voice/unity/map/ido5");
    Voice[VIDO,6]=Resources.Load<AudioClip>("voice/unity/map/ido6");
    Voice[VIDO,7]=Resources.Load<AudioClip>("voice/unity/map/ido7");
    Voice[VIDO,8]=Resources.Load<AudioClip>("voice/unity/map/ido8");
    Voice[VIDO,9]=Resources.Load<AudioClip>("voice/unity/map/ido9");
    Voice[VIDO,10]=Resources.Load<AudioClip>("voice/unity/map/ido10");
    Voice[VIDO,11]=Resources.Load<AudioClip>("voice/unity/map/ido11");
    Voice[VIDO,12]=Resources.Load<AudioClip>("voice/unity/map/ido12");
    Voice[VIDO,13]=Resources.Load<AudioClip>("voice/unity/map/ido13");
    Voice[VIDO,14]=Resources.Load<AudioClip>("voice/unity/map/ido14");
    Voice[VIDO,15]=Resources.Load<AudioClip>("voice/unity/map/ido15");
    Voice[VIDO,16]=Resources.Load<AudioClip>("voice/unity/map/ido16");
    Voice[VIDO,17]=Resources.Load<AudioClip>("voice/unity/map/ido17");

    // Name voices 1 through 9.
    Voice[VNAME,1]=Resources.Load<AudioClip>("voice/unity/map/name1");
    Voice[VNAME,2]=Resources.Load<AudioClip>("voice/unity/map/name2");
    Voice[VNAME,3]=Resources.Load<AudioClip>("voice/unity/map/name3");
    Voice[VNAME,4]=Resources.Load<AudioClip>("voice/unity/map/name4");
    Voice[VNAME,5]=Resources.Load<AudioClip>("voice/unity/map/name5");
    Voice[VNAME,6]=Resources.Load<AudioClip>("voice/unity/map/name6");
    Voice[VNAME,7]=Resources.Load<AudioClip>("voice/unity/map/name7");
    Voice[VNAME,8]=Resources.Load<AudioClip>("voice/unity/map/name8");
    Voice[VNAME,9]=Resources.Load<AudioClip>("voice/unity/map/name9");

    // Select voices 1 through 10.
    Voice[VSELECT,1]=Resources.Load<AudioClip>("voice/unity/map/select1");
    Voice[VSELECT,2]=Resources.Load<AudioClip>("voice/unity/map/select2");
    Voice[VSELECT,3]=Resources.Load<AudioClip>("voice/unity/map/select3");
    Voice[VSELECT,4]=Resources.Load<AudioClip>("voice/unity/map/select4");
    Voice[VSELECT,5]=Resources.Load<AudioClip>("voice/unity/map/select5");
    Voice[VSELECT,6]=Resources.Load<AudioClip>("voice/unity/map/select6");
    Voice[VSELECT,7]=Resources.Load<AudioClip>("voice/unity/map/select7");
    Voice[VSELECT,8]=Resources.Load<AudioClip>("voice/unity/map/select8");
    Voice[VSELECT,9]=Resources.Load<AudioClip>("voice/unity/map/select9");
    Voice[VSELECT,10]=Resources.Load<AudioClip>("voice/unity/map/select10");

    // Start voices 1 through 12.
    Voice[VSTART,1]=Resources.Load<AudioClip>("voice/unity/map/start1");
    Voice[VSTART,2]=Resources.Load<AudioClip>("voice/unity/map/start2");
    Voice[VSTART,3]=Resources.Load<AudioClip>("voice/unity/map/start3");
    Voice[VSTART,4]=Resources.Load<AudioClip>("voice/unity/map/start4");
    Voice[VSTART,5]=Resources.Load<AudioClip>("voice/unity/map/start5");
    Voice[VSTART,6]=Resources.Load<AudioClip>("voice/unity/map/start6");
    Voice[VSTART,7]=Resources.Load<AudioClip>("voice/unity/map/start7");
    Voice[VSTART,8]=Resources.Load<AudioClip>("voice/unity/map/start8");
    Voice[VSTART,9]=Resources.Load<AudioClip>("voice/unity/map/start9");
    Voice[VSTART,10]=Resources.Load<AudioClip>("voice/unity/map/start10");
    Voice[VSTART,11]=Resources.Load<AudioClip>("voice/unity/map/start11");
    Voice[VSTART,12]=Resources.Load<AudioClip>("voice/unity/map/start12");

    // Tutorial voices 1 through 7, the smallest of the map-folder sets.
    Voice[VTUT,1]=Resources.Load<AudioClip>("voice/unity/map/tut1");
    Voice[VTUT,2]=Resources.Load<AudioClip>("voice/unity/map/tut2");
    Voice[VTUT,3]=Resources.Load<AudioClip>("voice/unity/map/tut3");
    Voice[VTUT,4]=Resources.Load<AudioClip>("voice/unity/map/tut4");
    Voice[VTUT,5]=Resources.Load<AudioClip>("voice/unity/map/tut5");
    Voice[VTUT,6]=Resources.Load<AudioClip>("voice/unity/map/tut6");
    Voice[VTUT,7]=Resources.Load<AudioClip>("voice/unity/map/tut7");

    // Shop voices 1 through 13 come from voice/unity/shop. This is a different folder and category
    // from the asset shop clips at the start of the voice section.
    Voice[VSHOP,1]=Resources.Load<AudioClip>("voice/unity/shop/shop1");
    Voice[VSHOP,2]=Resources.Load<AudioClip>("voice/unity/shop/shop2");
    Voice[VSHOP,3]=Resources.Load<AudioClip>("voice/unity/shop/shop3");
    Voice[VSHOP,4]=Resources.Load<AudioClip>("voice/unity/shop/shop4");
    Voice[VSHOP,5]=Resources.Load<AudioClip>("voice/unity/shop/shop5");
    Voice[VSHOP,6]=Resources.Load<AudioClip>("voice/unity/shop/shop6");
    Voice[VSHOP,7]=Resources.Load<AudioClip>("voice/unity/shop/shop7");
    Voice[VSHOP,8]=Resources.Load<AudioClip>("voice/unity/shop/shop8");
    Voice[VSHOP,9]=Resources.Load<AudioClip>("voice/unity/shop/shop9");
    Voice[VSHOP,10]=Resources.Load<AudioClip>("voice/unity/shop/shop10");
    Voice[VSHOP,11]=Resources.Load<AudioClip>("voice/unity/shop/shop11");
    Voice[VSHOP,12]=Resources.Load<AudioClip>("voice/unity/shop/shop12");
    Voice[VSHOP,13]=Resources.Load<AudioClip>("voice/unity/shop/shop13");

    // Shot voices run 1 through 49, the most of any voice/unity category.
    Voice[VSHOT,1]=Resources.Load<AudioClip>("voice/unity/shot/shot1");
    Voice[VSHOT,2]=Resources.Load<AudioClip>("voice/unity/shot/shot2");
    Voice[VSHOT,3]=Resources.Load<AudioClip>("voice/unity/shot/shot3");
    Voice[VSHOT,4]=Resources.Load<AudioClip>("voice/unity/shot/shot4");
    Voice[VSHOT,5]=Resources.Load<AudioClip>("voice/unity/shot/shot5");
    Voice[VSHOT,6]=Resources.Load<AudioClip>("voice/unity/shot/shot6");
    Voice[VSHOT,7]=Resources.Load<AudioClip>("voice/unity/shot/shot7");
    Voice[VSHOT,8]=Resources.Load<AudioClip>("voice/unity/shot/shot8");
    Voice[VSHOT,9]=Resources.Load<AudioClip>("voice/unity/shot/shot9");
    Voice[VSHOT,10]=Resources.Load<AudioClip>("voice/unity/shot/shot10");
    Voice[VSHOT,11]=Resources.Load<AudioClip>("voice/unity/shot/shot11");
    Voice[VSHOT,12]=Resources.Load<AudioClip>("voice/unity/shot/shot12");
    Voice[VSHOT,13]=Resources.Load<AudioClip>("voice/unity/shot/shot13");
    Voice[VSHOT,14]=Resources.Load<AudioClip>("voice/unity/shot/shot14");
    Voice[VSHOT,15]=Resources.Load<AudioClip>("voice/unity/shot/shot15");
    Voice[VSHOT,16]=Resources.Load<AudioClip>("voice/unity/shot/shot16");
    Voice[VSHOT,17]=Resources.Load<AudioClip>("voice/unity/shot/shot17");
    Voice[VSHOT,18]=Resources.Load<AudioClip>("voice/unity/shot/shot18");
    Voice[VSHOT,19]=Resources.Load<AudioClip>("voice/unity/shot/shot19");
    Voice[VSHOT,20]=Resources.Load<AudioClip>("voice/unity/shot/shot20");
    Voice[VSHOT,21]=Resources.Load<AudioClip>("voice/unity/shot/shot21");
    Voice[VSHOT,22]=Resources.Load<AudioClip>("voice/unity/shot/shot22");
    Voice[VSHOT,23]=Resources.Load<AudioClip>("voice/unity/shot/shot23");
    Voice[VSHOT,24]=Resources.Load<AudioClip>("voice/unity/shot/shot24");
    Voice[VSHOT,25]=Resources.Load<AudioClip>("voice/unity/shot/shot25");
    Voice[VSHOT,26]=Resources.Load<AudioClip>("voice/unity/shot/shot26");
    Voice[VSHOT,27]=Resources.Load<AudioClip>("voice/unity/shot/shot27");
    Voice[VSHOT,28]=Resources.Load<AudioClip>("voice/unity/shot/shot28");
    Voice[VSHOT,29]=Resources.Load<AudioClip>("voice/unity/shot/shot29");
    Voice[VSHOT,30]=Resources.Load<AudioClip>("voice/unity/shot/shot30");
    Voice[VSHOT,31]=Resources.Load<AudioClip>("voice/unity/shot/shot31");
    Voice[VSHOT,32]=Resources.Load<AudioClip>("voice/unity/shot/shot32");
    Voice[VSHOT,33]=Resources.Load<AudioClip>("voice/unity/shot/shot33");
    Voice[VSHOT,34]=Resources.Load<AudioClip>("voice/unity/shot/shot34");
    Voice[VSHOT,35]=Resources.Load<AudioClip>("voice/unity/shot/shot35");
    Voice[VSHOT,36]=Resources.Load<AudioClip>("voice/unity/shot/shot36");
    Voice[VSHOT,37]=Resources.Load<AudioClip>("voice/unity/shot/shot37");
    Voice[VSHOT,38]=Resources.Load<AudioClip>("voice/unity/shot/shot38");
    Voice[VSHOT,39]=Resources.Load<AudioClip>("voice/unity/shot/shot39");
    Voice[VSHOT,40]=Resources.Load<AudioClip>("voice/unity/shot/shot40");
    Voice[VSHOT,41]=Resources.Load<AudioClip>("voice/unity/shot/shot41");
    Voice[VSHOT,42]=Resources.Load<AudioClip>("voice/unity/shot/shot42");
    Voice[VSHOT,43]=Resources.Load<AudioClip>("voice/unity/shot/shot43");
    Voice[VSHOT,44]=Resources.Load<AudioClip>("voice/unity/shot/shot44");
    Voice[VSHOT,45]=Resources.Load<AudioClip>("voice/unity/shot/shot45");
    Voice[VSHOT,46]=Resources.Load<AudioClip>("voice/unity/shot/shot46");
    Voice[VSHOT,47]=Resources.Load<AudioClip>("voice/unity/shot/shot47");
    Voice[VSHOT,48]=Resources.Load<AudioClip>("voice/unity/shot/shot48");
    Voice[VSHOT,49]=Resources.Load<AudioClip>("voice/unity/shot/shot49");


    // Enemy voices come from voice/zako, outside voice/unity, and run 1 through 87, the highest
    // variant written anywhere in Voice. The second dimension of Voice must therefore be at least
    // 88 long. With a shorter array, the first out-of-range line throws IndexOutOfRangeException,
    // which ends the method and skips InitKoukoku.
    Voice[VZAKO,1]=Resources.Load<AudioClip>("voice/zako/zako1");
    Voice[VZAKO,2]=Resources.Load<AudioClip>("voice/zako/zako2");
    Voice[VZAKO,3]=Resources.Load<AudioClip>("voice/zako/zako3");
    Voice[VZAKO,4]=Resources.Load<AudioClip>("voice/zako/zako4");
    Voice[VZAKO,5]=Resources.Load<AudioClip>("voice/zako/zako5");
    Voice[VZAKO,6]=Resources.Load<AudioClip>("voice/zako/zako6");
    Voice[VZAKO,7]=Resources.Load<AudioClip>("voice/zako/zako7");
    Voice[VZAKO,8]=Resources.Load<AudioClip>("voice/zako/zako8");
    Voice[VZAKO,9]=Resources.Load<AudioClip>("voice/zako/zako9");
    Voice[VZAKO,10]=Resources.Load<AudioClip>("voice/zako/zako10");
    Voice[VZAKO,11]=Resources.Load<AudioClip>("voice/zako/zako11");
    Voice[VZAKO,12]=Resources.Load<AudioClip>("voice/zako/zako12");
    Voice[VZAKO,13]=Resources.Load<AudioClip>("voice/zako/zako13");
    Voice[VZAKO,14]=Resources.Load<AudioClip>("voice/zako/zako14");
    Voice[VZAKO,15]=Resources.Load<AudioClip>("voice/zako/zako15");
    Voice[VZAKO,16]=Resources.Load<AudioClip>("voice/zako/zako16");
    Voice[VZAKO,17]=Resources.Load<AudioClip>("voice/zako/zako17");
    Voice[VZAKO,18]=Resources.Load<AudioClip>("voice/zako/zako18");
    Voice[VZAKO,19]=Resources.Load<AudioClip>("voice/zako/zako19");
    Voice[VZAKO,20]=Resources.Load<AudioClip>("voice/zako/zako20");
    Voice[VZAKO,21]=Resources.Load<AudioClip>("voice/zako/zako21");
    Voice[VZAKO,22]=Resources.Load<AudioClip>("voice/zako/zako22");
    Voice[VZAKO,23]=Resources.Load<AudioClip>("voice/zako/zako23");
    Voice[VZAKO,24]=Resources.Load<AudioClip>("voice/zako/zako24");
    Voice[VZAKO,25]=Resources.Load<AudioClip>("voice/zako/zako25");
    Voice[VZAKO,26]=Resources.Load<AudioClip>("voice/zako/zako26");
    Voice[VZAKO,27]=Resources.Load<AudioClip>("voice/zako/zako27");
    Voice[VZAKO,28]=Resources.Load<AudioClip>("voice/zako/zako28");
    Voice[VZAKO,29]=Resources.Load<AudioClip>("voice/zako/zako29");
    Voice[VZAKO,30]=Resources.Load<AudioClip>("voice/zako/zako30");
    Voice[VZAKO,31]=Resources.Load<AudioClip>("voice/zako/zako31");
    Voice[VZAKO,32]=Resources.Load<AudioClip>("voice/zako/zako32");
    Voice[VZAKO,33]=Resources.Load<AudioClip>("voice/zako/zako33");
    Voice[VZAKO,34]=Resources.Load<AudioClip>("voice/zako/zako34");
    Voice[VZAKO,35]=Resources.Load<AudioClip>("voice/zako/zako35");
    Voice[VZAKO,36]=Resources.Load<AudioClip>("voice/zako/zako36");
    Voice[VZAKO,37]=Resources.Load<AudioClip>("voice/zako/zako37");
    Voice[VZAKO,38]=Resources.Load<AudioClip>("voice/zako/zako38");
    Voice[VZAKO,39]=Resources.Load<AudioClip>("voice/zako/zako39");
    Voice[VZAKO,40]=Resources.Load<AudioClip>("voice/zako/zako40");
    Voice[VZAKO,41]=Resources.Load<AudioClip>("voice/zako/zako41");
    Voice[VZAKO,42]=Resources.Load<AudioClip>("voice/zako/zako42");
    Voice[VZAKO,43]=Resources.Load<AudioClip>("voice/zako/zako43");
    Voice[VZAKO,44]=Resources.Load<AudioClip>("voice/zako/zako44");
    Voice[VZAKO,45]=Resources.Load<AudioClip>("voice/zako/zako45");
    Voice[VZAKO,46]=Resources.Load<AudioClip>("voice/zako/zako46");
    Voice[VZAKO,47]=Resources.Load<AudioClip>("voice/zako/zako47");
    Voice[VZAKO,48]=Resources.Load<AudioClip>("voice/zako/zako48");
    Voice[VZAKO,49]=Resources.Load<AudioClip>("voice/zako/zako49");
    Voice[VZAKO,50]=Resources.Load<AudioClip>("voice/zako/zako50");
    Voice[VZAKO,51]=Resources.Load<AudioClip>("voice/zako/zako51");
    Voice[VZAKO,52]=Resources.Load<AudioClip>("voice/zako/zako52");
    Voice[VZAKO,53]=Resources.Load<AudioClip>("voice/zako/zako53");
    Voice[VZAKO,54]=Resources.Load<AudioClip>("voice/zako/zako54");
    Voice[VZAKO,55]=Resources.Load<AudioClip>("voice/zako/zako55");
    Voice[VZAKO,56]=Resources.Load<AudioClip>("voice/zako/zako56");
    Voice[VZAKO,57]=Resources.Load<AudioClip>("voice/zako/zako57");
    Voice[VZAKO,58]=Resources.Load<AudioClip>("voice/zako/zako58");
    Voice[VZAKO,59]=Resources.Load<AudioClip>("voice/zako/zako59");
    Voice[VZAKO,60]=Resources.Load<AudioClip>("voice/zako/zako60");
    Voice[VZAKO,61]=Resources.Load<AudioClip>("voice/zako/zako61");
    Voice[VZAKO,62]=Resources.Load<AudioClip>("voice/zako/zako62");
    Voice[VZAKO,63]=Resources.Load<AudioClip>("voice/zako/zako63");
    Voice[VZAKO,64]=Resources.Load<AudioClip>("voice/zako/zako64");
    Voice[VZAKO,65]=Resources.Load<AudioClip>("voice/zako/zako65");
    Voice[VZAKO,66]=Resources.Load<AudioClip>("voice/zako/zako66");
    Voice[VZAKO,67]=Resources.Load<AudioClip>("voice/zako/zako67");
    Voice[VZAKO,68]=Resources.Load<AudioClip>("voice/zako/zako68");
    Voice[VZAKO,69]=Resources.Load<AudioClip>("voice/zako/zako69");
    Voice[VZAKO,70]=Resources.Load<AudioClip>("voice/zako/zako70");
    Voice[VZAKO,71]=Resources.Load<AudioClip>("voice/zako/zako71");
    Voice[VZAKO,72]=Resources.Load<AudioClip>("voice/zako/zako72");
    Voice[VZAKO,73]=Resources.Load<AudioClip>("voice/zako/zako73");
    Voice[VZAKO,74]=Resources.Load<AudioClip>("voice/zako/zako74");
    Voice[VZAKO,75]=Resources.Load<AudioClip>("voice/zako/zako75");
    Voice[VZAKO,76]=Resources.Load<AudioClip>("voice/zako/zako76");
    Voice[VZAKO,77]=Resources.Load<AudioClip>("voice/zako/zako77");
    Voice[VZAKO,78]=Resources.Load<AudioClip>("voice/zako/zako78");
    Voice[VZAKO,79]=Resources.Load<AudioClip>("voice/zako/zako79");
    Voice[VZAKO,80]=Resources.Load<AudioClip>("voice/zako/zako80");
    Voice[VZAKO,81]=Resources.Load<AudioClip>("voice/zako/zako81");
    Voice[VZAKO,82]=Resources.Load<AudioClip>("voice/zako/zako82");
    Voice[VZAKO,83]=Resources.Load<AudioClip>("voice/zako/zako83");
    Voice[VZAKO,84]=Resources.Load<AudioClip>("voice/zako/zako84");
    Voice[VZAKO,85]=Resources.Load<AudioClip>("voice/zako/zako85");
    Voice[VZAKO,86]=Resources.Load<AudioClip>("voice/zako/zako86");
    Voice[VZAKO,87]=Resources.Load<AudioClip>("voice/zako/zako87");

     // This is called last, after every sprite, SE and voice slot has been assigned, so anything
     // it reads from those tables is already in place. If any earlier line throws, this call does
     // not run.
     InitKoukoku();
  }
}
