/*
 * Builds and tears down per-character content for a character-select screen. Each Instantiate
 * method clones one character's prefabs and attaches the clones under placeholder objects already
 * assigned to this component. Each Destroy method removes one character's clones again. Every
 * Instantiate method fills the same three groups: three copies of one pin prefab, eight copies
 * taken from eight distinct character prefabs, and eight copies of the uni prefabs that all
 * characters share. The clones are kept in fields of this partial class, and those fields are the
 * only handle the Destroy methods use, so a character's clones can be removed only while its
 * fields still point at them.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ScrollRectSnapController_CharSelect : MonoBehaviour {

	

    /// <summary>
    /// Fills the jack placeholders. Every placeholder field and prefab field used here must be
    /// assigned before the call. A missing placeholder makes the .transform access throw, and a
    /// missing prefab makes Instantiate throw; either way the groups after it are never built.
    /// Calling the method again creates a second full set and points the fields at the new set
    /// only.
    /// </summary>
    public void InstantiateJack()
    {
        // The same pin prefab is cloned three times, and each Instantiate call gives an
        // independent copy, so changing one pin later does not affect the others or the prefab
        // asset. The "as GameObject" cast passes the clone through when it is a GameObject and
        // yields null otherwise, which would then fail on the SetParent line below.
        jackPanelPin1 = Instantiate(jackPinPrefab) as GameObject;
        jackPanelPin2 = Instantiate(jackPinPrefab) as GameObject;
        jackPanelPin3 = Instantiate(jackPinPrefab) as GameObject;

        // Passing false for worldPositionStays keeps the local position, rotation and scale stored
        // in the prefab, so each clone is laid out relative to its placeholder. With true, Unity
        // would change the local values to keep the clone's world placement from the moment of
        // creation. Each clone is added as the last child of its placeholder, so in a UI hierarchy
        // it draws above any children already there.
        jackPanelPin1.transform.SetParent(jackPanelPHPin1.transform, false);
        jackPanelPin2.transform.SetParent(jackPanelPHPin2.transform, false);
        jackPanelPin3.transform.SetParent(jackPanelPHPin3.transform, false);


        // Unlike the pins, each of the eight slots gets its own prefab, and the number in the name
        // decides the slot. For example, jackPrefab5 becomes jackPanel5, which is attached under
        // jackPanelPHChar5 below.
        jackPanel1 = Instantiate(jackPrefab1) as GameObject;
        jackPanel2 = Instantiate(jackPrefab2) as GameObject;
        jackPanel3 = Instantiate(jackPrefab3) as GameObject;
        jackPanel4 = Instantiate(jackPrefab4) as GameObject;
        jackPanel5 = Instantiate(jackPrefab5) as GameObject;
        jackPanel6 = Instantiate(jackPrefab6) as GameObject;
        jackPanel7 = Instantiate(jackPrefab7) as GameObject;
        jackPanel8 = Instantiate(jackPrefab8) as GameObject;

        // Parenting uses the same index pairing and the same worldPositionStays rule as the pins.
        jackPanel1.transform.SetParent(jackPanelPHChar1.transform, false);
        jackPanel2.transform.SetParent(jackPanelPHChar2.transform, false);
        jackPanel3.transform.SetParent(jackPanelPHChar3.transform, false);
        jackPanel4.transform.SetParent(jackPanelPHChar4.transform, false);
        jackPanel5.transform.SetParent(jackPanelPHChar5.transform, false);
        jackPanel6.transform.SetParent(jackPanelPHChar6.transform, false);
        jackPanel7.transform.SetParent(jackPanelPHChar7.transform, false);
        jackPanel8.transform.SetParent(jackPanelPHChar8.transform, false);



            // The uni prefabs are not jack-specific: every Instantiate method in this class clones
            // uniPrefab1 through uniPrefab8. Each call makes fresh copies, so jack's uni objects
            // are separate from those of any other character and can be destroyed on their own.
            jackPanelUni1 = Instantiate(uniPrefab1) as GameObject;
            jackPanelUni2 = Instantiate(uniPrefab2) as GameObject;
            jackPanelUni3 = Instantiate(uniPrefab3) as GameObject;
            jackPanelUni4 = Instantiate(uniPrefab4) as GameObject;
            jackPanelUni5 = Instantiate(uniPrefab5) as GameObject;
            jackPanelUni6 = Instantiate(uniPrefab6) as GameObject;
            jackPanelUni7 = Instantiate(uniPrefab7) as GameObject;
            jackPanelUni8 = Instantiate(uniPrefab8) as GameObject;

            // uniPrefabN is placed under jackPanelPHUniN; for example, uniPrefab3 ends up under
            // jackPanelPHUni3.
            jackPanelUni1.transform.SetParent(jackPanelPHUni1.transform, false);
            jackPanelUni2.transform.SetParent(jackPanelPHUni2.transform, false);
            jackPanelUni3.transform.SetParent(jackPanelPHUni3.transform, false);
            jackPanelUni4.transform.SetParent(jackPanelPHUni4.transform, false);
            jackPanelUni5.transform.SetParent(jackPanelPHUni5.transform, false);
            jackPanelUni6.transform.SetParent(jackPanelPHUni6.transform, false);
            jackPanelUni7.transform.SetParent(jackPanelPHUni7.transform, false);
            jackPanelUni8.transform.SetParent(jackPanelPHUni8.transform, false);
    }

    /// <summary>
    /// Repeats the jack build with the queen fields: three pins from queenPinPrefab, eight panels
    /// from queenPrefab1 to queenPrefab8, and fresh copies of the shared uni prefabs. Each clone is
    /// attached with worldPositionStays false under the matching queen placeholder. The same
    /// preconditions apply: every queen placeholder and prefab must be assigned, or the method
    /// throws partway through.
    /// </summary>
    public void InstantiateQueen()
    {
        queenPanelPin1 = Instantiate(queenPinPrefab) as GameObject;
        queenPanelPin2 = Instantiate(queenPinPrefab) as GameObject;
        queenPanelPin3 = Instantiate(queenPinPrefab) as GameObject;

        queenPanelPin1.transform.SetParent(queenPanelPHPin1.transform, false);
        queenPanelPin2.transform.SetParent(queenPanelPHPin2.transform, false);
        queenPanelPin3.transform.SetParent(queenPanelPHPin3.transform, false);


        queenPanel1 = Instantiate(queenPrefab1) as GameObject;
        queenPanel2 = Instantiate(queenPrefab2) as GameObject;
        queenPanel3 = Instantiate(queenPrefab3) as GameObject;
        queenPanel4 = Instantiate(queenPrefab4) as GameObject;
        queenPanel5 = Instantiate(queenPrefab5) as GameObject;
        queenPanel6 = Instantiate(queenPrefab6) as GameObject;
        queenPanel7 = Instantiate(queenPrefab7) as GameObject;
        queenPanel8 = Instantiate(queenPrefab8) as GameObject;

        queenPanel1.transform.SetParent(queenPanelPHChar1.transform, false);
        queenPanel2.transform.SetParent(queenPanelPHChar2.transform, false);
        queenPanel3.transform.SetParent(queenPanelPHChar3.transform, false);
        queenPanel4.transform.SetParent(queenPanelPHChar4.transform, false);
        queenPanel5.transform.SetParent(queenPanelPHChar5.transform, false);
        queenPanel6.transform.SetParent(queenPanelPHChar6.transform, false);
        queenPanel7.transform.SetParent(queenPanelPHChar7.transform, false);
        queenPanel8.transform.SetParent(queenPanelPHChar8.transform, false);



            // These clones come from the same uniPrefab fields the jack build uses. Instantiate
            // copies a prefab at call time, so editing a uni prefab affects only the clones made
            // after the edit, and only those for the characters built afterwards.
            queenPanelUni1 = Instantiate(uniPrefab1) as GameObject;
            queenPanelUni2 = Instantiate(uniPrefab2) as GameObject;
            queenPanelUni3 = Instantiate(uniPrefab3) as GameObject;
            queenPanelUni4 = Instantiate(uniPrefab4) as GameObject;
            queenPanelUni5 = Instantiate(uniPrefab5) as GameObject;
            queenPanelUni6 = Instantiate(uniPrefab6) as GameObject;
            queenPanelUni7 = Instantiate(uniPrefab7) as GameObject;
            queenPanelUni8 = Instantiate(uniPrefab8) as GameObject;

            queenPanelUni1.transform.SetParent(queenPanelPHUni1.transform, false);
            queenPanelUni2.transform.SetParent(queenPanelPHUni2.transform, false);
            queenPanelUni3.transform.SetParent(queenPanelPHUni3.transform, false);
            queenPanelUni4.transform.SetParent(queenPanelPHUni4.transform, false);
            queenPanelUni5.transform.SetParent(queenPanelPHUni5.transform, false);
            queenPanelUni6.transform.SetParent(queenPanelPHUni6.transform, false);
            queenPanelUni7.transform.SetParent(queenPanelPHUni7.transform, false);
            queenPanelUni8.transform.SetParent(queenPanelPHUni8.transform, false);
    }

    /// <summary>
    /// Repeats the same three-group build for king. The indices pair the same way: kingPrefab2
    /// becomes kingPanel2 under kingPanelPHChar2, and uniPrefab2 becomes kingPanelUni2 under
    /// kingPanelPHUni2. A second call replaces all nineteen king field references with new clones.
    /// </summary>
    public void InstantiateKing()
    {
        kingPanelPin1 = Instantiate(kingPinPrefab) as GameObject;
        kingPanelPin2 = Instantiate(kingPinPrefab) as GameObject;
        kingPanelPin3 = Instantiate(kingPinPrefab) as GameObject;

        kingPanelPin1.transform.SetParent(kingPanelPHPin1.transform, false);
        kingPanelPin2.transform.SetParent(kingPanelPHPin2.transform, false);
        kingPanelPin3.transform.SetParent(kingPanelPHPin3.transform, false);


        kingPanel1 = Instantiate(kingPrefab1) as GameObject;
        kingPanel2 = Instantiate(kingPrefab2) as GameObject;
        kingPanel3 = Instantiate(kingPrefab3) as GameObject;
        kingPanel4 = Instantiate(kingPrefab4) as GameObject;
        kingPanel5 = Instantiate(kingPrefab5) as GameObject;
        kingPanel6 = Instantiate(kingPrefab6) as GameObject;
        kingPanel7 = Instantiate(kingPrefab7) as GameObject;
        kingPanel8 = Instantiate(kingPrefab8) as GameObject;

        kingPanel1.transform.SetParent(kingPanelPHChar1.transform, false);
        kingPanel2.transform.SetParent(kingPanelPHChar2.transform, false);
        kingPanel3.transform.SetParent(kingPanelPHChar3.transform, false);
        kingPanel4.transform.SetParent(kingPanelPHChar4.transform, false);
        kingPanel5.transform.SetParent(kingPanelPHChar5.transform, false);
        kingPanel6.transform.SetParent(kingPanelPHChar6.transform, false);
        kingPanel7.transform.SetParent(kingPanelPHChar7.transform, false);
        kingPanel8.transform.SetParent(kingPanelPHChar8.transform, false);



            // Fresh copies of the shared uni prefabs, held in king's own fields so they can be
            // removed without touching other characters' uni objects.
            kingPanelUni1 = Instantiate(uniPrefab1) as GameObject;
            kingPanelUni2 = Instantiate(uniPrefab2) as GameObject;
            kingPanelUni3 = Instantiate(uniPrefab3) as GameObject;
            kingPanelUni4 = Instantiate(uniPrefab4) as GameObject;
            kingPanelUni5 = Instantiate(uniPrefab5) as GameObject;
            kingPanelUni6 = Instantiate(uniPrefab6) as GameObject;
            kingPanelUni7 = Instantiate(uniPrefab7) as GameObject;
            kingPanelUni8 = Instantiate(uniPrefab8) as GameObject;

            kingPanelUni1.transform.SetParent(kingPanelPHUni1.transform, false);
            kingPanelUni2.transform.SetParent(kingPanelPHUni2.transform, false);
            kingPanelUni3.transform.SetParent(kingPanelPHUni3.transform, false);
            kingPanelUni4.transform.SetParent(kingPanelPHUni4.transform, false);
            kingPanelUni5.transform.SetParent(kingPanelPHUni5.transform, false);
            kingPanelUni6.transform.SetParent(kingPanelPHUni6.transform, false);
            kingPanelUni7.transform.SetParent(kingPanelPHUni7.transform, false);
            kingPanelUni8.transform.SetParent(kingPanelPHUni8.transform, false);
        }

    /// <summary>
    /// Repeats the same three-group build for sharksuit. All three pins come from
    /// sharksuitPinPrefab, while each of the eight panels has its own numbered prefab and
    /// placeholder. The uni group again clones the shared uniPrefab fields.
    /// </summary>
    public void InstantiateSharksuit()
    {
        sharksuitPanelPin1 = Instantiate(sharksuitPinPrefab) as GameObject;
        sharksuitPanelPin2 = Instantiate(sharksuitPinPrefab) as GameObject;
        sharksuitPanelPin3 = Instantiate(sharksuitPinPrefab) as GameObject;

        sharksuitPanelPin1.transform.SetParent(sharksuitPanelPHPin1.transform, false);
        sharksuitPanelPin2.transform.SetParent(sharksuitPanelPHPin2.transform, false);
        sharksuitPanelPin3.transform.SetParent(sharksuitPanelPHPin3.transform, false);


        sharksuitPanel1 = Instantiate(sharksuitPrefab1) as GameObject;
        sharksuitPanel2 = Instantiate(sharksuitPrefab2) as GameObject;
        sharksuitPanel3 = Instantiate(sharksuitPrefab3) as GameObject;
        sharksuitPanel4 = Instantiate(sharksuitPrefab4) as GameObject;
        sharksuitPanel5 = Instantiate(sharksuitPrefab5) as GameObject;
        sharksuitPanel6 = Instantiate(sharksuitPrefab6) as GameObject;
        sharksuitPanel7 = Instantiate(sharksuitPrefab7) as GameObject;
        sharksuitPanel8 = Instantiate(sharksuitPrefab8) as GameObject;

        sharksuitPanel1.transform.SetParent(sharksuitPanelPHChar1.transform, false);
        sharksuitPanel2.transform.SetParent(sharksuitPanelPHChar2.transform, false);
        sharksuitPanel3.transform.SetParent(sharksuitPanelPHChar3.transform, false);
        sharksuitPanel4.transform.SetParent(sharksuitPanelPHChar4.transform, false);
        sharksuitPanel5.transform.SetParent(sharksuitPanelPHChar5.transform, false);
        sharksuitPanel6.transform.SetParent(sharksuitPanelPHChar6.transform, false);
        sharksuitPanel7.transform.SetParent(sharksuitPanelPHChar7.transform, false);
        sharksuitPanel8.transform.SetParent(sharksuitPanelPHChar8.transform, false);



            // Uni copies for sharksuit. They are attached under the sharksuit uni placeholders by
            // the same N-to-N pairing.
            sharksuitPanelUni1 = Instantiate(uniPrefab1) as GameObject;
            sharksuitPanelUni2 = Instantiate(uniPrefab2) as GameObject;
            sharksuitPanelUni3 = Instantiate(uniPrefab3) as GameObject;
            sharksuitPanelUni4 = Instantiate(uniPrefab4) as GameObject;
            sharksuitPanelUni5 = Instantiate(uniPrefab5) as GameObject;
            sharksuitPanelUni6 = Instantiate(uniPrefab6) as GameObject;
            sharksuitPanelUni7 = Instantiate(uniPrefab7) as GameObject;
            sharksuitPanelUni8 = Instantiate(uniPrefab8) as GameObject;

            sharksuitPanelUni1.transform.SetParent(sharksuitPanelPHUni1.transform, false);
            sharksuitPanelUni2.transform.SetParent(sharksuitPanelPHUni2.transform, false);
            sharksuitPanelUni3.transform.SetParent(sharksuitPanelPHUni3.transform, false);
            sharksuitPanelUni4.transform.SetParent(sharksuitPanelPHUni4.transform, false);
            sharksuitPanelUni5.transform.SetParent(sharksuitPanelPHUni5.transform, false);
            sharksuitPanelUni6.transform.SetParent(sharksuitPanelPHUni6.transform, false);
            sharksuitPanelUni7.transform.SetParent(sharksuitPanelPHUni7.transform, false);
            sharksuitPanelUni8.transform.SetParent(sharksuitPanelPHUni8.transform, false);
    }

    /// <summary>
    /// Repeats the same three-group build for couch, reading only couch placeholders and prefabs
    /// apart from the shared uni prefabs. The clones are stored in the couch fields.
    /// </summary>
    public void InstantiateCouch()
    {
        couchPanelPin1 = Instantiate(couchPinPrefab) as GameObject;
        couchPanelPin2 = Instantiate(couchPinPrefab) as GameObject;
        couchPanelPin3 = Instantiate(couchPinPrefab) as GameObject;

        couchPanelPin1.transform.SetParent(couchPanelPHPin1.transform, false);
        couchPanelPin2.transform.SetParent(couchPanelPHPin2.transform, false);
        couchPanelPin3.transform.SetParent(couchPanelPHPin3.transform, false);


        couchPanel1 = Instantiate(couchPrefab1) as GameObject;
        couchPanel2 = Instantiate(couchPrefab2) as GameObject;
        couchPanel3 = Instantiate(couchPrefab3) as GameObject;
        couchPanel4 = Instantiate(couchPrefab4) as GameObject;
        couchPanel5 = Instantiate(couchPrefab5) as GameObject;
        couchPanel6 = Instantiate(couchPrefab6) as GameObject;
        couchPanel7 = Instantiate(couchPrefab7) as GameObject;
        couchPanel8 = Instantiate(couchPrefab8) as GameObject;

        couchPanel1.transform.SetParent(couchPanelPHChar1.transform, false);
        couchPanel2.transform.SetParent(couchPanelPHChar2.transform, false);
        couchPanel3.transform.SetParent(couchPanelPHChar3.transform, false);
        couchPanel4.transform.SetParent(couchPanelPHChar4.transform, false);
        couchPanel5.transform.SetParent(couchPanelPHChar5.transform, false);
        couchPanel6.transform.SetParent(couchPanelPHChar6.transform, false);
        couchPanel7.transform.SetParent(couchPanelPHChar7.transform, false);
        couchPanel8.transform.SetParent(couchPanelPHChar8.transform, false);



            // Uni copies for couch, made from the shared prefabs and kept in couch fields.
            couchPanelUni1 = Instantiate(uniPrefab1) as GameObject;
            couchPanelUni2 = Instantiate(uniPrefab2) as GameObject;
            couchPanelUni3 = Instantiate(uniPrefab3) as GameObject;
            couchPanelUni4 = Instantiate(uniPrefab4) as GameObject;
            couchPanelUni5 = Instantiate(uniPrefab5) as GameObject;
            couchPanelUni6 = Instantiate(uniPrefab6) as GameObject;
            couchPanelUni7 = Instantiate(uniPrefab7) as GameObject;
            couchPanelUni8 = Instantiate(uniPrefab8) as GameObject;

            couchPanelUni1.transform.SetParent(couchPanelPHUni1.transform, false);
            couchPanelUni2.transform.SetParent(couchPanelPHUni2.transform, false);
            couchPanelUni3.transform.SetParent(couchPanelPHUni3.transform, false);
            couchPanelUni4.transform.SetParent(couchPanelPHUni4.transform, false);
            couchPanelUni5.transform.SetParent(couchPanelPHUni5.transform, false);
            couchPanelUni6.transform.SetParent(couchPanelPHUni6.transform, false);
            couchPanelUni7.transform.SetParent(couchPanelPHUni7.transform, false);
            couchPanelUni8.transform.SetParent(couchPanelPHUni8.transform, false);
    }

    /// <summary>
    /// Repeats the same three-group build for flick. Its nineteen clones go to the flick
    /// placeholders, and the pins, character panels and uni panels are created and attached in that
    /// order.
    /// </summary>
    public void InstantiateFlick()
    {
        flickPanelPin1 = Instantiate(flickPinPrefab) as GameObject;
        flickPanelPin2 = Instantiate(flickPinPrefab) as GameObject;
        flickPanelPin3 = Instantiate(flickPinPrefab) as GameObject;

        flickPanelPin1.transform.SetParent(flickPanelPHPin1.transform, false);
        flickPanelPin2.transform.SetParent(flickPanelPHPin2.transform, false);
        flickPanelPin3.transform.SetParent(flickPanelPHPin3.transform, false);


        flickPanel1 = Instantiate(flickPrefab1) as GameObject;
        flickPanel2 = Instantiate(flickPrefab2) as GameObject;
        flickPanel3 = Instantiate(flickPrefab3) as GameObject;
        flickPanel4 = Instantiate(flickPrefab4) as GameObject;
        flickPanel5 = Instantiate(flickPrefab5) as GameObject;
        flickPanel6 = Instantiate(flickPrefab6) as GameObject;
        flickPanel7 = Instantiate(flickPrefab7) as GameObject;
        flickPanel8 = Instantiate(flickPrefab8) as GameObject;

        flickPanel1.transform.SetParent(flickPanelPHChar1.transform, false);
        flickPanel2.transform.SetParent(flickPanelPHChar2.transform, false);
        flickPanel3.transform.SetParent(flickPanelPHChar3.transform, false);
        flickPanel4.transform.SetParent(flickPanelPHChar4.transform, false);
        flickPanel5.transform.SetParent(flickPanelPHChar5.transform, false);
        flickPanel6.transform.SetParent(flickPanelPHChar6.transform, false);
        flickPanel7.transform.SetParent(flickPanelPHChar7.transform, false);
        flickPanel8.transform.SetParent(flickPanelPHChar8.transform, false);



            // Uni copies for flick, independent of the uni objects created for other characters.
            flickPanelUni1 = Instantiate(uniPrefab1) as GameObject;
            flickPanelUni2 = Instantiate(uniPrefab2) as GameObject;
            flickPanelUni3 = Instantiate(uniPrefab3) as GameObject;
            flickPanelUni4 = Instantiate(uniPrefab4) as GameObject;
            flickPanelUni5 = Instantiate(uniPrefab5) as GameObject;
            flickPanelUni6 = Instantiate(uniPrefab6) as GameObject;
            flickPanelUni7 = Instantiate(uniPrefab7) as GameObject;
            flickPanelUni8 = Instantiate(uniPrefab8) as GameObject;

            flickPanelUni1.transform.SetParent(flickPanelPHUni1.transform, false);
            flickPanelUni2.transform.SetParent(flickPanelPHUni2.transform, false);
            flickPanelUni3.transform.SetParent(flickPanelPHUni3.transform, false);
            flickPanelUni4.transform.SetParent(flickPanelPHUni4.transform, false);
            flickPanelUni5.transform.SetParent(flickPanelPHUni5.transform, false);
            flickPanelUni6.transform.SetParent(flickPanelPHUni6.transform, false);
            flickPanelUni7.transform.SetParent(flickPanelPHUni7.transform, false);
            flickPanelUni8.transform.SetParent(flickPanelPHUni8.transform, false);
    }

    /// <summary>
    /// Repeats the same three-group build for armchair. Three pins come from one prefab, the eight
    /// panels are paired by index with armchairPrefab1 to armchairPrefab8, and the shared uni
    /// prefabs are cloned for the armchair uni placeholders.
    /// </summary>
    public void InstantiateArmchair()
    {
        armchairPanelPin1 = Instantiate(armchairPinPrefab) as GameObject;
        armchairPanelPin2 = Instantiate(armchairPinPrefab) as GameObject;
        armchairPanelPin3 = Instantiate(armchairPinPrefab) as GameObject;

        armchairPanelPin1.transform.SetParent(armchairPanelPHPin1.transform, false);
        armchairPanelPin2.transform.SetParent(armchairPanelPHPin2.transform, false);
        armchairPanelPin3.transform.SetParent(armchairPanelPHPin3.transform, false);


        armchairPanel1 = Instantiate(armchairPrefab1) as GameObject;
        armchairPanel2 = Instantiate(armchairPrefab2) as GameObject;
        armchairPanel3 = Instantiate(armchairPrefab3) as GameObject;
        armchairPanel4 = Instantiate(armchairPrefab4) as GameObject;
        armchairPanel5 = Instantiate(armchairPrefab5) as GameObject;
        armchairPanel6 = Instantiate(armchairPrefab6) as GameObject;
        armchairPanel7 = Instantiate(armchairPrefab7) as GameObject;
        armchairPanel8 = Instantiate(armchairPrefab8) as GameObject;

        armchairPanel1.transform.SetParent(armchairPanelPHChar1.transform, false);
        armchairPanel2.transform.SetParent(armchairPanelPHChar2.transform, false);
        armchairPanel3.transform.SetParent(armchairPanelPHChar3.transform, false);
        armchairPanel4.transform.SetParent(armchairPanelPHChar4.transform, false);
        armchairPanel5.transform.SetParent(armchairPanelPHChar5.transform, false);
        armchairPanel6.transform.SetParent(armchairPanelPHChar6.transform, false);
        armchairPanel7.transform.SetParent(armchairPanelPHChar7.transform, false);
        armchairPanel8.transform.SetParent(armchairPanelPHChar8.transform, false);



            // Uni copies for armchair, attached below by the same index pairing.
            armchairPanelUni1 = Instantiate(uniPrefab1) as GameObject;
            armchairPanelUni2 = Instantiate(uniPrefab2) as GameObject;
            armchairPanelUni3 = Instantiate(uniPrefab3) as GameObject;
            armchairPanelUni4 = Instantiate(uniPrefab4) as GameObject;
            armchairPanelUni5 = Instantiate(uniPrefab5) as GameObject;
            armchairPanelUni6 = Instantiate(uniPrefab6) as GameObject;
            armchairPanelUni7 = Instantiate(uniPrefab7) as GameObject;
            armchairPanelUni8 = Instantiate(uniPrefab8) as GameObject;

            armchairPanelUni1.transform.SetParent(armchairPanelPHUni1.transform, false);
            armchairPanelUni2.transform.SetParent(armchairPanelPHUni2.transform, false);
            armchairPanelUni3.transform.SetParent(armchairPanelPHUni3.transform, false);
            armchairPanelUni4.transform.SetParent(armchairPanelPHUni4.transform, false);
            armchairPanelUni5.transform.SetParent(armchairPanelPHUni5.transform, false);
            armchairPanelUni6.transform.SetParent(armchairPanelPHUni6.transform, false);
            armchairPanelUni7.transform.SetParent(armchairPanelPHUni7.transform, false);
            armchairPanelUni8.transform.SetParent(armchairPanelPHUni8.transform, false);
    }

    /// <summary>
    /// Removes the yeti objects held in the pin, character-panel and uni fields. Unity's Destroy
    /// waits until the end of the current frame, so the objects still exist and respond for the
    /// rest of this frame. Afterwards, the fields compare equal to null under Unity's overloaded
    /// equality, even though this method does not reassign them.
    /// </summary>
    public void DestroyYetiPanelObjects()
    {
        // Destroying an object also destroys its children. The placeholders are not destroyed
        // here, so they stay in place for later clones.
        Destroy(yetiPanelPin1);
        Destroy(yetiPanelPin2);
        Destroy(yetiPanelPin3);

        

		// Destroy acts only on the objects these fields currently hold. If the yeti fields were
		// pointed at a newer set, any earlier objects are not reached by this method.
		Destroy(yetiPanel1);
		Destroy(yetiPanel2);
		Destroy(yetiPanel3);
        Destroy(yetiPanel4);
        Destroy(yetiPanel5);
        Destroy(yetiPanel6);
        Destroy(yetiPanel7);
        Destroy(yetiPanel8);

			// Only the objects in yeti's own uni fields are removed. Other characters' uni objects
			// are held in their own fields and stay in the scene.
			Destroy(yetiPanelUni1);
			Destroy(yetiPanelUni2);
			Destroy(yetiPanelUni3);
			Destroy(yetiPanelUni4);
			Destroy(yetiPanelUni5);
			Destroy(yetiPanelUni6);
			Destroy(yetiPanelUni7);
			Destroy(yetiPanelUni8);
	}





    /// <summary>
    /// Performs the same teardown for the sheriff fields that DestroyYetiPanelObjects performs for
    /// yeti: pins, then character panels, then uni panels. Each removal takes effect at the end of
    /// the current frame.
    /// </summary>
    public void DestroySheriffPanelObjects()
    {
        Destroy(sheriffPanelPin1);
        Destroy(sheriffPanelPin2);
        Destroy(sheriffPanelPin3);

        

		Destroy(sheriffPanel1);
		Destroy(sheriffPanel2);
		Destroy(sheriffPanel3);
        Destroy(sheriffPanel4);
        Destroy(sheriffPanel5);
        Destroy(sheriffPanel6);
        Destroy(sheriffPanel7);
        Destroy(sheriffPanel8);


			// Sheriff's uni objects are removed through sheriff's own fields, so uni objects held
			// in other characters' fields are unaffected.
			Destroy(sheriffPanelUni1);
			Destroy(sheriffPanelUni2);
			Destroy(sheriffPanelUni3);
			Destroy(sheriffPanelUni4);
			Destroy(sheriffPanelUni5);
			Destroy(sheriffPanelUni6);
			Destroy(sheriffPanelUni7);
			Destroy(sheriffPanelUni8);
	}

}
