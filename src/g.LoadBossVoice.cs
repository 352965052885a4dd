/*
 * Keeps the VBOSS row of the shared Voice table filled with the boss voice clips for the current
 * group of ten stages, where the group is presentstage divided by 10. The bossvoicemeter field
 * remembers which group is loaded, so the work runs only when the group changes. On a change it
 * empties every slot of the row, asks Unity to release assets nothing references any more, and
 * then loads the numbered clips for the new group from one Resources folder. Groups 0 to 8 each
 * have a folder, and any other group leaves the row empty. Set presentstage before calling,
 * because the group is read from it at entry.
 */
using UnityEngine;

public static partial class g {
	
	/// <summary>
	/// Reads presentstage and bossvoicemeter, writes bossvoicemeter and Voice[VBOSS,
	/// 0..MAX_VOICE-1], and returns nothing. Slot 0 is cleared but never loaded by any group, so
	/// after a reload it is always null. Code that plays these clips should use index 1 upward.
	/// </summary>
	public static void LoadBossVoice() {
		// Loop counter used only by the clearing loop below.
		int i;
		// Integer division truncates toward zero, so stages 0 to 9 give group 0, stage 37 gives
		// group 3, and stage 89 gives group 8. A stage of -5 also gives group 0. A stage of -15
		// gives -1, and stages of 90 or more give 9 or higher; no block below matches those
		// values.
		int S = presentstage/10;
		
		// This guard makes repeated calls within the same group free: the clips are not unloaded
		// or reloaded. If bossvoicemeter already equals the group at the first call, for example
		// through its starting value, this method loads nothing for that group.
		if (bossvoicemeter != S) {
			// The group is recorded before any load happens. If a clip is missing, Resources.Load
			// returns null for it, and the group still counts as loaded. Later calls in the same
			// group do not retry the load, so that slot stays null until the group changes.
			bossvoicemeter = S;
			// The whole row is cleared, not just the slots the next group will use, because the
			// groups fill different counts. For example, going from group 5, which fills 42 slots,
			// to group 0, which fills 25, would otherwise leave slots 26 to 42 holding group 5
			// clips. The loop runs up to MAX_VOICE, so that bound must not exceed the second
			// dimension of Voice.
			for (i=0; i<MAX_VOICE ;i++) {
				// Dropping these references lets the unload call below treat the old clips as
				// unused. A clip still held anywhere else stays in memory.
				Voice[VBOSS,i] = null;
			}
			// This runs after the row is cleared and before the new loads. The old clips are
			// unreferenced by then, and the new ones are not yet loaded. The returned operation is
			// not awaited here, so freeing can continue while the loads below run.
			Resources.UnloadUnusedAssets();
			
			// The blocks below are separate ifs, not an else-if chain, but S holds one value, so
			// at most one block runs. Group 0 covers stages 0 to 9 and the small negative stages
			// noted above.
			if (S == 0)
			{
				// Block 0 fills slots 1 to 25. Every index used by any block, up to 42 for block
				// 5, must be below MAX_VOICE and inside the second dimension of Voice, or the
				// assignment throws an index exception.
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/basic/basic1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/basic/basic2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/basic/basic3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/basic/basic4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/basic/basic5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/basic/basic6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/basic/basic7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/basic/basic8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/basic/basic9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/basic/basic10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/basic/basic11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/basic/basic12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/basic/basic13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/basic/basic14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/basic/basic15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/basic/basic16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/basic/basic17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/basic/basic18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/basic/basic19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/basic/basic20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/basic/basic21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/basic/basic22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/basic/basic23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/basic/basic24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/basic/basic25");
			}
			
			
			
			// Group 1, stages 10 to 19, fills slots 1 to 28. Slots 29 and above stay null after
			// the clearing loop.
			if (S == 1)
			{
				// Each path is relative to a Resources folder and has no file extension. The
				// number at the end of the file name equals the slot index it fills, so slot n
				// always holds the file numbered n from the group's folder.
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/js/js1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/js/js2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/js/js3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/js/js4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/js/js5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/js/js6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/js/js7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/js/js8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/js/js9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/js/js10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/js/js11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/js/js12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/js/js13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/js/js14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/js/js15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/js/js16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/js/js17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/js/js18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/js/js19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/js/js20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/js/js21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/js/js22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/js/js23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/js/js24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/js/js25");
				Voice[VBOSS,26] = Resources.Load<AudioClip>("voice/js/js26");
				Voice[VBOSS,27] = Resources.Load<AudioClip>("voice/js/js27");
				// Slot 28 is the last slot group 1 fills. Code that picks a random boss line for
				// this group must stay within 1 to 28, or it reads a null slot.
				Voice[VBOSS,28] = Resources.Load<AudioClip>("voice/js/js28");
}
			
			
			
			// Group 2, stages 20 to 29, fills slots 1 to 32.
			if (S == 2)
			{
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/xcode/xcode1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/xcode/xcode2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/xcode/xcode3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/xcode/xcode4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/xcode/xcode5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/xcode/xcode6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/xcode/xcode7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/xcode/xcode8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/xcode/xcode9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/xcode/xcode10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/xcode/xcode11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/xcode/xcode12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/xcode/xcode13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/xcode/xcode14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/xcode/xcode15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/xcode/xcode16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/xcode/xcode17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/xcode/xcode18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/xcode/xcode19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/xcode/xcode20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/xcode/xcode21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/xcode/xcode22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/xcode/xcode23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/xcode/xcode24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/xcode/xcode25");
				Voice[VBOSS,26] = Resources.Load<AudioClip>("voice/xcode/xcode26");
				Voice[VBOSS,27] = Resources.Load<AudioClip>("voice/xcode/xcode27");
				Voice[VBOSS,28] = Resources.Load<AudioClip>("voice/xcode/xcode28");
				Voice[VBOSS,29] = Resources.Load<AudioClip>("voice/xcode/xcode29");
				Voice[VBOSS,30] = Resources.Load<AudioClip>("voice/xcode/xcode30");
				Voice[VBOSS,31] = Resources.Load<AudioClip>("voice/xcode/xcode31");
				// Slot 32 is the highest slot group 2 fills. Slots 33 upward stay null while this
				// group is loaded.
				Voice[VBOSS,32] = Resources.Load<AudioClip>("voice/xcode/xcode32");
}
			
			
			
			// Group 3, stages 30 to 39, fills slots 1 to 28, the same count as group 1.
			if (S == 3)
			{
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/csharp/csharp1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/csharp/csharp2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/csharp/csharp3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/csharp/csharp4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/csharp/csharp5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/csharp/csharp6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/csharp/csharp7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/csharp/csharp8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/csharp/csharp9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/csharp/csharp10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/csharp/csharp11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/csharp/csharp12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/csharp/csharp13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/csharp/csharp14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/csharp/csharp15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/csharp/csharp16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/csharp/csharp17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/csharp/csharp18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/csharp/csharp19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/csharp/csharp20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/csharp/csharp21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/csharp/csharp22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/csharp/csharp23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/csharp/csharp24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/csharp/csharp25");
				Voice[VBOSS,26] = Resources.Load<AudioClip>("voice/csharp/csharp26");
				Voice[VBOSS,27] = Resources.Load<AudioClip>("voice/csharp/csharp27");
				// Slot 28 ends group 3. Because of the clearing loop, no clip from an earlier
				// group remains above it.
				Voice[VBOSS,28] = Resources.Load<AudioClip>("voice/csharp/csharp28");
}
			
			
			
			// Group 4, stages 40 to 49, fills slots 1 to 35.
			if (S == 4)
			{
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/eclipse/eclipse1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/eclipse/eclipse2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/eclipse/eclipse3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/eclipse/eclipse4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/eclipse/eclipse5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/eclipse/eclipse6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/eclipse/eclipse7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/eclipse/eclipse8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/eclipse/eclipse9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/eclipse/eclipse10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/eclipse/eclipse11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/eclipse/eclipse12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/eclipse/eclipse13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/eclipse/eclipse14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/eclipse/eclipse15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/eclipse/eclipse16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/eclipse/eclipse17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/eclipse/eclipse18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/eclipse/eclipse19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/eclipse/eclipse20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/eclipse/eclipse21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/eclipse/eclipse22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/eclipse/eclipse23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/eclipse/eclipse24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/eclipse/eclipse25");
				Voice[VBOSS,26] = Resources.Load<AudioClip>("voice/eclipse/eclipse26");
				Voice[VBOSS,27] = Resources.Load<AudioClip>("voice/eclipse/eclipse27");
				Voice[VBOSS,28] = Resources.Load<AudioClip>("voice/eclipse/eclipse28");
				Voice[VBOSS,29] = Resources.Load<AudioClip>("voice/eclipse/eclipse29");
				Voice[VBOSS,30] = Resources.Load<AudioClip>("voice/eclipse/eclipse30");
				Voice[VBOSS,31] = Resources.Load<AudioClip>("voice/eclipse/eclipse31");
				Voice[VBOSS,32] = Resources.Load<AudioClip>("voice/eclipse/eclipse32");
				Voice[VBOSS,33] = Resources.Load<AudioClip>("voice/eclipse/eclipse33");
				Voice[VBOSS,34] = Resources.Load<AudioClip>("voice/eclipse/eclipse34");
				// Slot 35 is the last slot for group 4.
				Voice[VBOSS,35] = Resources.Load<AudioClip>("voice/eclipse/eclipse35");
}
			
			
			
			// Group 5, stages 50 to 59, fills slots 1 to 42, the largest count of any group. It
			// therefore sets the minimum size MAX_VOICE and the second dimension of Voice must
			// allow.
			if (S == 5)
			{
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/html/html1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/html/html2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/html/html3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/html/html4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/html/html5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/html/html6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/html/html7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/html/html8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/html/html9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/html/html10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/html/html11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/html/html12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/html/html13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/html/html14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/html/html15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/html/html16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/html/html17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/html/html18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/html/html19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/html/html20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/html/html21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/html/html22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/html/html23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/html/html24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/html/html25");
				Voice[VBOSS,26] = Resources.Load<AudioClip>("voice/html/html26");
				Voice[VBOSS,27] = Resources.Load<AudioClip>("voice/html/html27");
				Voice[VBOSS,28] = Resources.Load<AudioClip>("voice/html/html28");
				Voice[VBOSS,29] = Resources.Load<AudioClip>("voice/html/html29");
				Voice[VBOSS,30] = Resources.Load<AudioClip>("voice/html/html30");
				Voice[VBOSS,31] = Resources.Load<AudioClip>("voice/html/html31");
				Voice[VBOSS,32] = Resources.Load<AudioClip>("voice/html/html32");
				Voice[VBOSS,33] = Resources.Load<AudioClip>("voice/html/html33");
				Voice[VBOSS,34] = Resources.Load<AudioClip>("voice/html/html34");
				Voice[VBOSS,35] = Resources.Load<AudioClip>("voice/html/html35");
				Voice[VBOSS,36] = Resources.Load<AudioClip>("voice/html/html36");
				Voice[VBOSS,37] = Resources.Load<AudioClip>("voice/html/html37");
				Voice[VBOSS,38] = Resources.Load<AudioClip>("voice/html/html38");
				Voice[VBOSS,39] = Resources.Load<AudioClip>("voice/html/html39");
				Voice[VBOSS,40] = Resources.Load<AudioClip>("voice/html/html40");
				Voice[VBOSS,41] = Resources.Load<AudioClip>("voice/html/html41");
				// Index 42 is the highest slot any group writes. MAX_VOICE must be at least 43 for
				// the clearing loop to reach it on the next group change. Otherwise this clip
				// stays referenced after a change and is not unloaded.
				Voice[VBOSS,42] = Resources.Load<AudioClip>("voice/html/html42");
}
			
			
			
			// Group 6, stages 60 to 69, fills slots 1 to 37.
			if (S == 6)
			{
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/ue/ue1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/ue/ue2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/ue/ue3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/ue/ue4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/ue/ue5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/ue/ue6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/ue/ue7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/ue/ue8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/ue/ue9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/ue/ue10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/ue/ue11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/ue/ue12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/ue/ue13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/ue/ue14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/ue/ue15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/ue/ue16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/ue/ue17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/ue/ue18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/ue/ue19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/ue/ue20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/ue/ue21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/ue/ue22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/ue/ue23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/ue/ue24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/ue/ue25");
				Voice[VBOSS,26] = Resources.Load<AudioClip>("voice/ue/ue26");
				Voice[VBOSS,27] = Resources.Load<AudioClip>("voice/ue/ue27");
				Voice[VBOSS,28] = Resources.Load<AudioClip>("voice/ue/ue28");
				Voice[VBOSS,29] = Resources.Load<AudioClip>("voice/ue/ue29");
				Voice[VBOSS,30] = Resources.Load<AudioClip>("voice/ue/ue30");
				Voice[VBOSS,31] = Resources.Load<AudioClip>("voice/ue/ue31");
				Voice[VBOSS,32] = Resources.Load<AudioClip>("voice/ue/ue32");
				Voice[VBOSS,33] = Resources.Load<AudioClip>("voice/ue/ue33");
				Voice[VBOSS,34] = Resources.Load<AudioClip>("voice/ue/ue34");
				Voice[VBOSS,35] = Resources.Load<AudioClip>("voice/ue/ue35");
				Voice[VBOSS,36] = Resources.Load<AudioClip>("voice/ue/ue36");
				// Slot 37 is the last slot for group 6.
				Voice[VBOSS,37] = Resources.Load<AudioClip>("voice/ue/ue37");
}
			
			
			
			// Group 7, stages 70 to 79, fills slots 1 to 38.
			if (S == 7)
			{
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/cocos/cocos1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/cocos/cocos2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/cocos/cocos3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/cocos/cocos4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/cocos/cocos5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/cocos/cocos6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/cocos/cocos7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/cocos/cocos8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/cocos/cocos9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/cocos/cocos10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/cocos/cocos11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/cocos/cocos12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/cocos/cocos13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/cocos/cocos14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/cocos/cocos15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/cocos/cocos16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/cocos/cocos17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/cocos/cocos18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/cocos/cocos19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/cocos/cocos20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/cocos/cocos21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/cocos/cocos22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/cocos/cocos23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/cocos/cocos24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/cocos/cocos25");
				Voice[VBOSS,26] = Resources.Load<AudioClip>("voice/cocos/cocos26");
				Voice[VBOSS,27] = Resources.Load<AudioClip>("voice/cocos/cocos27");
				Voice[VBOSS,28] = Resources.Load<AudioClip>("voice/cocos/cocos28");
				Voice[VBOSS,29] = Resources.Load<AudioClip>("voice/cocos/cocos29");
				Voice[VBOSS,30] = Resources.Load<AudioClip>("voice/cocos/cocos30");
				Voice[VBOSS,31] = Resources.Load<AudioClip>("voice/cocos/cocos31");
				Voice[VBOSS,32] = Resources.Load<AudioClip>("voice/cocos/cocos32");
				Voice[VBOSS,33] = Resources.Load<AudioClip>("voice/cocos/cocos33");
				Voice[VBOSS,34] = Resources.Load<AudioClip>("voice/cocos/cocos34");
				Voice[VBOSS,35] = Resources.Load<AudioClip>("voice/cocos/cocos35");
				Voice[VBOSS,36] = Resources.Load<AudioClip>("voice/cocos/cocos36");
				Voice[VBOSS,37] = Resources.Load<AudioClip>("voice/cocos/cocos37");
				// Slot 38 is the last slot for group 7.
				Voice[VBOSS,38] = Resources.Load<AudioClip>("voice/cocos/cocos38");
}
			
			
			
			// Group 8, stages 80 to 89, fills slots 1 to 40. It is the last group with clips. A
			// group of 9 or higher, or one below 0, matches no block, so the row stays fully null
			// while bossvoicemeter records that group.
			if (S == 8)
			{
				// Resources.Load runs synchronously, so this block blocks the calling frame until
				// all 40 clips are loaded. This is the same for every group's block.
				Voice[VBOSS,1] = Resources.Load<AudioClip>("voice/asset/asset1");
				Voice[VBOSS,2] = Resources.Load<AudioClip>("voice/asset/asset2");
				Voice[VBOSS,3] = Resources.Load<AudioClip>("voice/asset/asset3");
				Voice[VBOSS,4] = Resources.Load<AudioClip>("voice/asset/asset4");
				Voice[VBOSS,5] = Resources.Load<AudioClip>("voice/asset/asset5");
				Voice[VBOSS,6] = Resources.Load<AudioClip>("voice/asset/asset6");
				Voice[VBOSS,7] = Resources.Load<AudioClip>("voice/asset/asset7");
				Voice[VBOSS,8] = Resources.Load<AudioClip>("voice/asset/asset8");
				Voice[VBOSS,9] = Resources.Load<AudioClip>("voice/asset/asset9");
				Voice[VBOSS,10] = Resources.Load<AudioClip>("voice/asset/asset10");
				Voice[VBOSS,11] = Resources.Load<AudioClip>("voice/asset/asset11");
				Voice[VBOSS,12] = Resources.Load<AudioClip>("voice/asset/asset12");
				Voice[VBOSS,13] = Resources.Load<AudioClip>("voice/asset/asset13");
				Voice[VBOSS,14] = Resources.Load<AudioClip>("voice/asset/asset14");
				Voice[VBOSS,15] = Resources.Load<AudioClip>("voice/asset/asset15");
				Voice[VBOSS,16] = Resources.Load<AudioClip>("voice/asset/asset16");
				Voice[VBOSS,17] = Resources.Load<AudioClip>("voice/asset/asset17");
				Voice[VBOSS,18] = Resources.Load<AudioClip>("voice/asset/asset18");
				Voice[VBOSS,19] = Resources.Load<AudioClip>("voice/asset/asset19");
				Voice[VBOSS,20] = Resources.Load<AudioClip>("voice/asset/asset20");
				Voice[VBOSS,21] = Resources.Load<AudioClip>("voice/asset/asset21");
				Voice[VBOSS,22] = Resources.Load<AudioClip>("voice/asset/asset22");
				Voice[VBOSS,23] = Resources.Load<AudioClip>("voice/asset/asset23");
				Voice[VBOSS,24] = Resources.Load<AudioClip>("voice/asset/asset24");
				Voice[VBOSS,25] = Resources.Load<AudioClip>("voice/asset/asset25");
				Voice[VBOSS,26] = Resources.Load<AudioClip>("voice/asset/asset26");
				Voice[VBOSS,27] = Resources.Load<AudioClip>("voice/asset/asset27");
				Voice[VBOSS,28] = Resources.Load<AudioClip>("voice/asset/asset28");
				Voice[VBOSS,29] = Resources.Load<AudioClip>("voice/asset/asset29");
				Voice[VBOSS,30] = Resources.Load<AudioClip>("voice/asset/asset30");
				Voice[VBOSS,31] = Resources.Load<AudioClip>("voice/asset/asset31");
				Voice[VBOSS,32] = Resources.Load<AudioClip>("voice/asset/asset32");
				Voice[VBOSS,33] = Resources.Load<AudioClip>("voice/asset/asset33");
				Voice[VBOSS,34] = Resources.Load<AudioClip>("voice/asset/asset34");
				Voice[VBOSS,35] = Resources.Load<AudioClip>("voice/asset/asset35");
				Voice[VBOSS,36] = Resources.Load<AudioClip>("voice/asset/asset36");
				Voice[VBOSS,37] = Resources.Load<AudioClip>("voice/asset/asset37");
				Voice[VBOSS,38] = Resources.Load<AudioClip>("voice/asset/asset38");
				Voice[VBOSS,39] = Resources.Load<AudioClip>("voice/asset/asset39");
				// Slot 40 is the last slot for group 8. After this, the method returns with
				// bossvoicemeter equal to 8 and slots 41 upward null.
				Voice[VBOSS,40] = Resources.Load<AudioClip>("voice/asset/asset40");
}
			
			
		}
		
		
		
	}
}
