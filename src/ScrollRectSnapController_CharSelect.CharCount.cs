public partial class ScrollRectSnapController_CharSelect : UnityEngine.MonoBehaviour {
    public static int[] lockedArray = new int[74];

    private void CharCountTextUpdate() {
        charCountCurrentlyUnlocked = 0;
        for (int i = 0; i < lockedArrayLength; i++) {
            // Only entries equal to 1 count as unlocked, and index 0 is skipped even when set.
            if (lockedArray[i] == 1 && i > 0) {
                charCountCurrentlyUnlocked++;
            }
        }
        // The total also leaves out slot 0, so a length of 74 shows "n/73".
        charCountTotalChars = lockedArrayLength - 1;
        charCountText.text = string.Concat(charCountCurrentlyUnlocked, "/", charCountTotalChars);
    }
}
