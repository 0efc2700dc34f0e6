/*
 * Handles the two buttons for the character entry whose index is held in minButtonNumber. The play
 * button waits 0.2 seconds through Unity's Invoke, then saves the selection and related data and
 * asks Unity to load the scene named Scene1. The question-mark button hides two controls, maps the
 * index to one character, builds that character's preview objects and activates its info panel.
 * Each builder fills a fixed set of scene placeholders with new prefab clones: three pins, eight
 * character pieces and eight pieces from the shared uniPrefab1 to uniPrefab8. It stores every
 * clone in a field of this partial class.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class ScrollRectSnapController_CharSelect : MonoBehaviour
{
    /// <summary>
    /// Returns at once and defers the save and scene change by 0.2 seconds. Invoke does not merge
    /// calls, so two presses inside that window schedule the deferred method twice.
    /// </summary>
    public void CharSelectorPlayButtonPress()
    {
        // Invoke looks the method up by this string name. Renaming
        // CharSelectorPlayButtonPressAndPause without updating the literal means the deferred call
        // no longer reaches it.
        Invoke("CharSelectorPlayButtonPressAndPause", 0.2f);
    }

	/// <summary>
	/// All three save calls run before the scene request, so whatever they persist is in place
	/// before Scene1 is asked for. minButtonNumber is read here, when the delay ends, not when the
	/// button was pressed.
	/// </summary>
	private void CharSelectorPlayButtonPressAndPause()
	{
        // If the entry changed during the 0.2-second delay, the index saved here is the new one,
        // not the one shown when the button was pressed.
        SerializeCharacterSelectionSave(minButtonNumber);
        charSelectorOpen = false;

        // Receives the same index as the call above, so both saves describe one entry. For
        // example, both get 54 if the pilot entry is current.
        SerializeCharacterStuffSave(minButtonNumber);
        // Takes no index, unlike the two calls before it.
        SerializeCharacterSave();

        // In single mode, LoadScene completes on a later frame rather than inside this call. The
        // assignment below therefore still runs on this component before the scene is replaced.
        SceneManager.LoadScene("Scene1");

        // Stores the index that was just passed to both indexed save calls, so
        // previousCharacterSelection matches what was saved.
        previousCharacterSelection = minButtonNumber;
    }

    /// <summary>
    /// Recognises 22 index values: 2, 11, 28, 51 to 65 and 70 to 73. For any other value both
    /// controls are still hidden, no case matches, and no info panel is activated.
    /// </summary>
    public void CharSelectQuestionMarkButtonPress()
    {        
        // Both controls are switched off before the switch, so they are hidden whichever case
        // matches, including when none does.
        questionMarkButton.gameObject.SetActive(false);
        charSelectCloseButton.SetActive(false);

        // Each case first builds the character's preview objects and then shows the panel. The
        // builders parent their clones under that character's placeholders.
        switch (minButtonNumber)
        {
            // Index 2 is the only case that also writes a price into a label.
            case 2:
                InstantiatePig();
                pigInfoPanel.SetActive(true);

				// Only null triggers the fallback; any other value of localPricePig is copied into
				// the label unchanged.
				if (localPricePig != null){
					buyPigPriceText.text = localPricePig;
				}else{
					// A fixed literal is shown whenever no local price string has been set.
					buyPigPriceText.text = "$2.99";
				}
				break;
            // The case values have gaps, for example nothing between 11 and 28. Each value has to
            // equal the minButtonNumber of that character's entry, or the entry falls into the
            // no-match path.
            case 11:
                InstantiateYeti();
                yetiInfoPanel.SetActive(true);
                break;
            case 28:
                InstantiateSheriff();
                sheriffInfoPanel.SetActive(true);
                break;
            // Cases 51 to 65 form one consecutive block with one character per value; 70 to 73
            // form a second block.
            case 51:
                InstantiateGodfather();
                godfatherInfoPanel.SetActive(true);
                break;
            case 52:
                InstantiateLumberjack();
                lumberjackInfoPanel.SetActive(true);
                break;
            case 53:
                InstantiateRockstar();
                rockstarInfoPanel.SetActive(true);
                break;
            case 54:
                InstantiatePilot();
                pilotInfoPanel.SetActive(true);
                break;
            case 55:
                InstantiateStewart();
                stewartInfoPanel.SetActive(true);
                break; 
            case 56:
                InstantiatePolice();
                policeInfoPanel.SetActive(true);
                break;
            case 57:
                InstantiateFire();
                fireInfoPanel.SetActive(true);
                break;
            case 58:
                InstantiateViking();
                vikingInfoPanel.SetActive(true);
                break;
            case 59:
                InstantiateMormon();
                mormonInfoPanel.SetActive(true);
                break; 
            case 60:
                InstantiateHunter();
                hunterInfoPanel.SetActive(true);
                break;
            case 61:
                InstantiateSasq();
                sasqInfoPanel.SetActive(true);
                break;
            case 62:
                InstantiateGrim();
                grimInfoPanel.SetActive(true);
                break;
            case 63:
                InstantiateJack();
                jackInfoPanel.SetActive(true);
                break;
            case 64:
                InstantiateQueen();
                queenInfoPanel.SetActive(true);
                break;
            case 65:
                InstantiateKing();
                kingInfoPanel.SetActive(true);
                break; 
            // After 65 the numbering jumps to 70. Indexes 66 to 69 show no panel.
            case 70:
                InstantiateSharksuit();
                sharksuitInfoPanel.SetActive(true);
                break;
            case 71:
                InstantiateCouch();
                couchInfoPanel.SetActive(true);
                break;
            case 72:
                InstantiateFlick();
                flickInfoPanel.SetActive(true);
                break;
            case 73:
                InstantiateArmchair();
                armchairInfoPanel.SetActive(true);
                break;            
        }
    }

    /// <summary>
    /// Builds the pig preview: 19 new objects, each parented under its own placeholder. The pins
    /// come from one shared prefab and the uni pieces from prefabs that every builder here uses.
    /// </summary>
    public void InstantiatePig()
    {
        // All three pins are clones of the same pigPinPrefab; only the placeholder each one goes
        // into differs.
        pigPanelPin1 = Instantiate(pigPinPrefab) as GameObject;
        pigPanelPin2 = Instantiate(pigPinPrefab) as GameObject;
        pigPanelPin3 = Instantiate(pigPinPrefab) as GameObject;
        // Passing false keeps each clone's local position, rotation and scale as set in the
        // prefab, relative to the new parent, instead of preserving its world placement. This is
        // what seats the clone inside the placeholder.
        pigPanelPin1.transform.SetParent(pigPanelPHPin1.transform, false);
        pigPanelPin2.transform.SetParent(pigPanelPHPin2.transform, false);
        pigPanelPin3.transform.SetParent(pigPanelPHPin3.transform, false);

        // Each numbered prefab goes to the placeholder with the same number, so pigPrefab3 ends up
        // under pigPanelPHChar3. Mismatching the numbers would put pieces in the wrong slots.
        pigPanel1 = Instantiate(pigPrefab1) as GameObject;
        pigPanel2 = Instantiate(pigPrefab2) as GameObject;
        pigPanel3 = Instantiate(pigPrefab3) as GameObject;
        pigPanel4 = Instantiate(pigPrefab4) as GameObject;
        pigPanel5 = Instantiate(pigPrefab5) as GameObject;
        pigPanel6 = Instantiate(pigPrefab6) as GameObject;
        pigPanel7 = Instantiate(pigPrefab7) as GameObject;
        pigPanel8 = Instantiate(pigPrefab8) as GameObject;
        // Each call creates new instances and overwrites the pigPanel fields. Calling twice leaves
        // the first set in the hierarchy with no field pointing to it.
        pigPanel1.transform.SetParent(pigPanelPHChar1.transform, false);
        pigPanel2.transform.SetParent(pigPanelPHChar2.transform, false);
        pigPanel3.transform.SetParent(pigPanelPHChar3.transform, false);
        pigPanel4.transform.SetParent(pigPanelPHChar4.transform, false);
        pigPanel5.transform.SetParent(pigPanelPHChar5.transform, false);
        pigPanel6.transform.SetParent(pigPanelPHChar6.transform, false);
        pigPanel7.transform.SetParent(pigPanelPHChar7.transform, false);
        pigPanel8.transform.SetParent(pigPanelPHChar8.transform, false);

        // These eight come from uniPrefab1 to uniPrefab8, which every builder in this class also
        // clones. A change to one of those prefabs appears in every character's uni row.
        pigPanelUni1 = Instantiate(uniPrefab1) as GameObject;
        pigPanelUni2 = Instantiate(uniPrefab2) as GameObject;
        pigPanelUni3 = Instantiate(uniPrefab3) as GameObject;
        pigPanelUni4 = Instantiate(uniPrefab4) as GameObject;
        pigPanelUni5 = Instantiate(uniPrefab5) as GameObject;
        pigPanelUni6 = Instantiate(uniPrefab6) as GameObject;
        pigPanelUni7 = Instantiate(uniPrefab7) as GameObject;
        pigPanelUni8 = Instantiate(uniPrefab8) as GameObject;
        // If an as cast yields null, the matching SetParent line throws a NullReferenceException.
        // The parenting lines after it do not run, and clones already created but not yet parented
        // stay at the scene root.
        pigPanelUni1.transform.SetParent(pigPanelPHUni1.transform, false);
        pigPanelUni2.transform.SetParent(pigPanelPHUni2.transform, false);
        pigPanelUni3.transform.SetParent(pigPanelPHUni3.transform, false);
        pigPanelUni4.transform.SetParent(pigPanelPHUni4.transform, false);
        pigPanelUni5.transform.SetParent(pigPanelPHUni5.transform, false);
        pigPanelUni6.transform.SetParent(pigPanelPHUni6.transform, false);
        pigPanelUni7.transform.SetParent(pigPanelPHUni7.transform, false);
        pigPanelUni8.transform.SetParent(pigPanelPHUni8.transform, false);
    }


    /// <summary>
    /// Uses the same 3 + 8 + 8 layout as the pig builder but reads the yeti prefab and placeholder
    /// fields. The question-mark handler calls it for index 11.
    /// </summary>
    public void InstantiateYeti()
    {
        // Within each group every clone is created before any is parented. If the second pin's
        // cast yields null, the first pin is parented, the next line throws, and the third pin
        // stays unparented at the scene root.
        yetiPanelPin1 = Instantiate(yetiPinPrefab) as GameObject;
        yetiPanelPin2 = Instantiate(yetiPinPrefab) as GameObject;
        yetiPanelPin3 = Instantiate(yetiPinPrefab) as GameObject;
        yetiPanelPin1.transform.SetParent(yetiPanelPHPin1.transform, false);
        yetiPanelPin2.transform.SetParent(yetiPanelPHPin2.transform, false);
        yetiPanelPin3.transform.SetParent(yetiPanelPHPin3.transform, false);

        // yetiPrefab1 to yetiPrefab8 map one to one onto yetiPanelPHChar1 to yetiPanelPHChar8.
        yetiPanel1 = Instantiate(yetiPrefab1) as GameObject;
        yetiPanel2 = Instantiate(yetiPrefab2) as GameObject;
        yetiPanel3 = Instantiate(yetiPrefab3) as GameObject;
        yetiPanel4 = Instantiate(yetiPrefab4) as GameObject;
        yetiPanel5 = Instantiate(yetiPrefab5) as GameObject;
        yetiPanel6 = Instantiate(yetiPrefab6) as GameObject;
        yetiPanel7 = Instantiate(yetiPrefab7) as GameObject;
        yetiPanel8 = Instantiate(yetiPrefab8) as GameObject;
        yetiPanel1.transform.SetParent(yetiPanelPHChar1.transform, false);
        yetiPanel2.transform.SetParent(yetiPanelPHChar2.transform, false);
        yetiPanel3.transform.SetParent(yetiPanelPHChar3.transform, false);
        yetiPanel4.transform.SetParent(yetiPanelPHChar4.transform, false);
        yetiPanel5.transform.SetParent(yetiPanelPHChar5.transform, false);
        yetiPanel6.transform.SetParent(yetiPanelPHChar6.transform, false);
        yetiPanel7.transform.SetParent(yetiPanelPHChar7.transform, false);
        yetiPanel8.transform.SetParent(yetiPanelPHChar8.transform, false);

        // These clones are separate instances from the pig's uni pieces, even though both sets
        // come from uniPrefab1 to uniPrefab8.
        yetiPanelUni1 = Instantiate(uniPrefab1) as GameObject;
        yetiPanelUni2 = Instantiate(uniPrefab2) as GameObject;
        yetiPanelUni3 = Instantiate(uniPrefab3) as GameObject;
        yetiPanelUni4 = Instantiate(uniPrefab4) as GameObject;
        yetiPanelUni5 = Instantiate(uniPrefab5) as GameObject;
        yetiPanelUni6 = Instantiate(uniPrefab6) as GameObject;
        yetiPanelUni7 = Instantiate(uniPrefab7) as GameObject;
        yetiPanelUni8 = Instantiate(uniPrefab8) as GameObject;
        // false for worldPositionStays keeps the prefab's local layout under each yeti uni
        // placeholder.
        yetiPanelUni1.transform.SetParent(yetiPanelPHUni1.transform, false);
        yetiPanelUni2.transform.SetParent(yetiPanelPHUni2.transform, false);
        yetiPanelUni3.transform.SetParent(yetiPanelPHUni3.transform, false);
        yetiPanelUni4.transform.SetParent(yetiPanelPHUni4.transform, false);
        yetiPanelUni5.transform.SetParent(yetiPanelPHUni5.transform, false);
        yetiPanelUni6.transform.SetParent(yetiPanelPHUni6.transform, false);
        yetiPanelUni7.transform.SetParent(yetiPanelPHUni7.transform, false);
        yetiPanelUni8.transform.SetParent(yetiPanelPHUni8.transform, false);
    }

    /// <summary>
    /// The question-mark handler calls this for index 28. It creates the same 19 objects as the
    /// other builders, in the same order, under the sheriff placeholders.
    /// </summary>
    public void InstantiateSheriff()
    {
        // sheriffPinPrefab is cloned three times, once for each of the three distinct pin
        // placeholders.
        sheriffPanelPin1 = Instantiate(sheriffPinPrefab) as GameObject;
        sheriffPanelPin2 = Instantiate(sheriffPinPrefab) as GameObject;
        sheriffPanelPin3 = Instantiate(sheriffPinPrefab) as GameObject;
        sheriffPanelPin1.transform.SetParent(sheriffPanelPHPin1.transform, false);
        sheriffPanelPin2.transform.SetParent(sheriffPanelPHPin2.transform, false);
        sheriffPanelPin3.transform.SetParent(sheriffPanelPHPin3.transform, false);

        // The eight character pieces use eight different prefabs, unlike the pins, so each slot
        // can differ.
        sheriffPanel1 = Instantiate(sheriffPrefab1) as GameObject;
        sheriffPanel2 = Instantiate(sheriffPrefab2) as GameObject;
        sheriffPanel3 = Instantiate(sheriffPrefab3) as GameObject;
        sheriffPanel4 = Instantiate(sheriffPrefab4) as GameObject;
        sheriffPanel5 = Instantiate(sheriffPrefab5) as GameObject;
        sheriffPanel6 = Instantiate(sheriffPrefab6) as GameObject;
        sheriffPanel7 = Instantiate(sheriffPrefab7) as GameObject;
        sheriffPanel8 = Instantiate(sheriffPrefab8) as GameObject;
        sheriffPanel1.transform.SetParent(sheriffPanelPHChar1.transform, false);
        sheriffPanel2.transform.SetParent(sheriffPanelPHChar2.transform, false);
        sheriffPanel3.transform.SetParent(sheriffPanelPHChar3.transform, false);
        sheriffPanel4.transform.SetParent(sheriffPanelPHChar4.transform, false);
        sheriffPanel5.transform.SetParent(sheriffPanelPHChar5.transform, false);
        sheriffPanel6.transform.SetParent(sheriffPanelPHChar6.transform, false);
        sheriffPanel7.transform.SetParent(sheriffPanelPHChar7.transform, false);
        sheriffPanel8.transform.SetParent(sheriffPanelPHChar8.transform, false);

        // The shared uni prefabs are cloned again here, giving the sheriff its own eight
        // instances.
        sheriffPanelUni1 = Instantiate(uniPrefab1) as GameObject;
        sheriffPanelUni2 = Instantiate(uniPrefab2) as GameObject;
        sheriffPanelUni3 = Instantiate(uniPrefab3) as GameObject;
        sheriffPanelUni4 = Instantiate(uniPrefab4) as GameObject;
        sheriffPanelUni5 = Instantiate(uniPrefab5) as GameObject;
        sheriffPanelUni6 = Instantiate(uniPrefab6) as GameObject;
        sheriffPanelUni7 = Instantiate(uniPrefab7) as GameObject;
        sheriffPanelUni8 = Instantiate(uniPrefab8) as GameObject;
        sheriffPanelUni1.transform.SetParent(sheriffPanelPHUni1.transform, false);
        sheriffPanelUni2.transform.SetParent(sheriffPanelPHUni2.transform, false);
        sheriffPanelUni3.transform.SetParent(sheriffPanelPHUni3.transform, false);
        sheriffPanelUni4.transform.SetParent(sheriffPanelPHUni4.transform, false);
        sheriffPanelUni5.transform.SetParent(sheriffPanelPHUni5.transform, false);
        sheriffPanelUni6.transform.SetParent(sheriffPanelPHUni6.transform, false);
        sheriffPanelUni7.transform.SetParent(sheriffPanelPHUni7.transform, false);
        sheriffPanelUni8.transform.SetParent(sheriffPanelPHUni8.transform, false);
    }

    /// <summary>
    /// The question-mark handler calls this for index 51. The structure matches the other builders;
    /// only the field prefix changes.
    /// </summary>
    public void InstantiateGodfather()
    {
        // Three clones of one pin prefab, each sent to its own godfather pin placeholder.
        godfatherPanelPin1 = Instantiate(godfatherPinPrefab) as GameObject;
        godfatherPanelPin2 = Instantiate(godfatherPinPrefab) as GameObject;
        godfatherPanelPin3 = Instantiate(godfatherPinPrefab) as GameObject;
        godfatherPanelPin1.transform.SetParent(godfatherPanelPHPin1.transform, false);
        godfatherPanelPin2.transform.SetParent(godfatherPanelPHPin2.transform, false);
        godfatherPanelPin3.transform.SetParent(godfatherPanelPHPin3.transform, false);

        godfatherPanel1 = Instantiate(godfatherPrefab1) as GameObject;
        godfatherPanel2 = Instantiate(godfatherPrefab2) as GameObject;
        godfatherPanel3 = Instantiate(godfatherPrefab3) as GameObject;
        godfatherPanel4 = Instantiate(godfatherPrefab4) as GameObject;
        godfatherPanel5 = Instantiate(godfatherPrefab5) as GameObject;
        godfatherPanel6 = Instantiate(godfatherPrefab6) as GameObject;
        godfatherPanel7 = Instantiate(godfatherPrefab7) as GameObject;
        godfatherPanel8 = Instantiate(godfatherPrefab8) as GameObject;
        // Placeholder numbers follow prefab numbers, so godfatherPrefab8 lands under
        // godfatherPanelPHChar8.
        godfatherPanel1.transform.SetParent(godfatherPanelPHChar1.transform, false);
        godfatherPanel2.transform.SetParent(godfatherPanelPHChar2.transform, false);
        godfatherPanel3.transform.SetParent(godfatherPanelPHChar3.transform, false);
        godfatherPanel4.transform.SetParent(godfatherPanelPHChar4.transform, false);
        godfatherPanel5.transform.SetParent(godfatherPanelPHChar5.transform, false);
        godfatherPanel6.transform.SetParent(godfatherPanelPHChar6.transform, false);
        godfatherPanel7.transform.SetParent(godfatherPanelPHChar7.transform, false);
        godfatherPanel8.transform.SetParent(godfatherPanelPHChar8.transform, false);

        // A second call overwrites these fields with new clones and leaves the earlier uni pieces
        // under their placeholders.
        godfatherPanelUni1 = Instantiate(uniPrefab1) as GameObject;
        godfatherPanelUni2 = Instantiate(uniPrefab2) as GameObject;
        godfatherPanelUni3 = Instantiate(uniPrefab3) as GameObject;
        godfatherPanelUni4 = Instantiate(uniPrefab4) as GameObject;
        godfatherPanelUni5 = Instantiate(uniPrefab5) as GameObject;
        godfatherPanelUni6 = Instantiate(uniPrefab6) as GameObject;
        godfatherPanelUni7 = Instantiate(uniPrefab7) as GameObject;
        godfatherPanelUni8 = Instantiate(uniPrefab8) as GameObject;
        godfatherPanelUni1.transform.SetParent(godfatherPanelPHUni1.transform, false);
        godfatherPanelUni2.transform.SetParent(godfatherPanelPHUni2.transform, false);
        godfatherPanelUni3.transform.SetParent(godfatherPanelPHUni3.transform, false);
        godfatherPanelUni4.transform.SetParent(godfatherPanelPHUni4.transform, false);
        godfatherPanelUni5.transform.SetParent(godfatherPanelPHUni5.transform, false);
        godfatherPanelUni6.transform.SetParent(godfatherPanelPHUni6.transform, false);
        godfatherPanelUni7.transform.SetParent(godfatherPanelPHUni7.transform, false);
        godfatherPanelUni8.transform.SetParent(godfatherPanelPHUni8.transform, false);
    }

    /// <summary>
    /// The question-mark handler calls this for index 52. It fills the lumberjack placeholders with
    /// 19 new objects in three groups: pins, character pieces and uni pieces.
    /// </summary>
    public void InstantiateLumberjack()
    {
        lumberjackPanelPin1 = Instantiate(lumberjackPinPrefab) as GameObject;
        lumberjackPanelPin2 = Instantiate(lumberjackPinPrefab) as GameObject;
        lumberjackPanelPin3 = Instantiate(lumberjackPinPrefab) as GameObject;
        lumberjackPanelPin1.transform.SetParent(lumberjackPanelPHPin1.transform, false);
        lumberjackPanelPin2.transform.SetParent(lumberjackPanelPHPin2.transform, false);
        lumberjackPanelPin3.transform.SetParent(lumberjackPanelPHPin3.transform, false);

        // Character prefabs 1 to 8 pair with placeholders 1 to 8 in the same order.
        lumberjackPanel1 = Instantiate(lumberjackPrefab1) as GameObject;
        lumberjackPanel2 = Instantiate(lumberjackPrefab2) as GameObject;
        lumberjackPanel3 = Instantiate(lumberjackPrefab3) as GameObject;
        lumberjackPanel4 = Instantiate(lumberjackPrefab4) as GameObject;
        lumberjackPanel5 = Instantiate(lumberjackPrefab5) as GameObject;
        lumberjackPanel6 = Instantiate(lumberjackPrefab6) as GameObject;
        lumberjackPanel7 = Instantiate(lumberjackPrefab7) as GameObject;
        lumberjackPanel8 = Instantiate(lumberjackPrefab8) as GameObject;
        lumberjackPanel1.transform.SetParent(lumberjackPanelPHChar1.transform, false);
        lumberjackPanel2.transform.SetParent(lumberjackPanelPHChar2.transform, false);
        lumberjackPanel3.transform.SetParent(lumberjackPanelPHChar3.transform, false);
        lumberjackPanel4.transform.SetParent(lumberjackPanelPHChar4.transform, false);
        lumberjackPanel5.transform.SetParent(lumberjackPanelPHChar5.transform, false);
        lumberjackPanel6.transform.SetParent(lumberjackPanelPHChar6.transform, false);
        lumberjackPanel7.transform.SetParent(lumberjackPanelPHChar7.transform, false);
        lumberjackPanel8.transform.SetParent(lumberjackPanelPHChar8.transform, false);

        // Uni pieces come from the same eight shared prefabs as every other builder here.
        lumberjackPanelUni1 = Instantiate(uniPrefab1) as GameObject;
        lumberjackPanelUni2 = Instantiate(uniPrefab2) as GameObject;
        lumberjackPanelUni3 = Instantiate(uniPrefab3) as GameObject;
        lumberjackPanelUni4 = Instantiate(uniPrefab4) as GameObject;
        lumberjackPanelUni5 = Instantiate(uniPrefab5) as GameObject;
        lumberjackPanelUni6 = Instantiate(uniPrefab6) as GameObject;
        lumberjackPanelUni7 = Instantiate(uniPrefab7) as GameObject;
        lumberjackPanelUni8 = Instantiate(uniPrefab8) as GameObject;
        lumberjackPanelUni1.transform.SetParent(lumberjackPanelPHUni1.transform, false);
        lumberjackPanelUni2.transform.SetParent(lumberjackPanelPHUni2.transform, false);
        lumberjackPanelUni3.transform.SetParent(lumberjackPanelPHUni3.transform, false);
        lumberjackPanelUni4.transform.SetParent(lumberjackPanelPHUni4.transform, false);
        lumberjackPanelUni5.transform.SetParent(lumberjackPanelPHUni5.transform, false);
        lumberjackPanelUni6.transform.SetParent(lumberjackPanelPHUni6.transform, false);
        lumberjackPanelUni7.transform.SetParent(lumberjackPanelPHUni7.transform, false);
        lumberjackPanelUni8.transform.SetParent(lumberjackPanelPHUni8.transform, false);
    }

    /// <summary>
    /// The question-mark handler calls this for index 53. It builds the rockstar preview with the
    /// same three groups and the same parenting rule.
    /// </summary>
    public void InstantiateRockstar()
    {
        // As with the other builders, all three pins share rockstarPinPrefab.
        rockstarPanelPin1 = Instantiate(rockstarPinPrefab) as GameObject;
        rockstarPanelPin2 = Instantiate(rockstarPinPrefab) as GameObject;
        rockstarPanelPin3 = Instantiate(rockstarPinPrefab) as GameObject;
        rockstarPanelPin1.transform.SetParent(rockstarPanelPHPin1.transform, false);
        rockstarPanelPin2.transform.SetParent(rockstarPanelPHPin2.transform, false);
        rockstarPanelPin3.transform.SetParent(rockstarPanelPHPin3.transform, false);

        rockstarPanel1 = Instantiate(rockstarPrefab1) as GameObject;
        rockstarPanel2 = Instantiate(rockstarPrefab2) as GameObject;
        rockstarPanel3 = Instantiate(rockstarPrefab3) as GameObject;
        rockstarPanel4 = Instantiate(rockstarPrefab4) as GameObject;
        rockstarPanel5 = Instantiate(rockstarPrefab5) as GameObject;
        rockstarPanel6 = Instantiate(rockstarPrefab6) as GameObject;
        rockstarPanel7 = Instantiate(rockstarPrefab7) as GameObject;
        rockstarPanel8 = Instantiate(rockstarPrefab8) as GameObject;
        // Parenting with false keeps each piece's prefab-local placement inside its placeholder.
        rockstarPanel1.transform.SetParent(rockstarPanelPHChar1.transform, false);
        rockstarPanel2.transform.SetParent(rockstarPanelPHChar2.transform, false);
        rockstarPanel3.transform.SetParent(rockstarPanelPHChar3.transform, false);
        rockstarPanel4.transform.SetParent(rockstarPanelPHChar4.transform, false);
        rockstarPanel5.transform.SetParent(rockstarPanelPHChar5.transform, false);
        rockstarPanel6.transform.SetParent(rockstarPanelPHChar6.transform, false);
        rockstarPanel7.transform.SetParent(rockstarPanelPHChar7.transform, false);
        rockstarPanel8.transform.SetParent(rockstarPanelPHChar8.transform, false);

        // Eight more clones of the shared uni prefabs, owned through the rockstarPanelUni fields.
        rockstarPanelUni1 = Instantiate(uniPrefab1) as GameObject;
        rockstarPanelUni2 = Instantiate(uniPrefab2) as GameObject;
        rockstarPanelUni3 = Instantiate(uniPrefab3) as GameObject;
        rockstarPanelUni4 = Instantiate(uniPrefab4) as GameObject;
        rockstarPanelUni5 = Instantiate(uniPrefab5) as GameObject;
        rockstarPanelUni6 = Instantiate(uniPrefab6) as GameObject;
        rockstarPanelUni7 = Instantiate(uniPrefab7) as GameObject;
        rockstarPanelUni8 = Instantiate(uniPrefab8) as GameObject;
        rockstarPanelUni1.transform.SetParent(rockstarPanelPHUni1.transform, false);
        rockstarPanelUni2.transform.SetParent(rockstarPanelPHUni2.transform, false);
        rockstarPanelUni3.transform.SetParent(rockstarPanelPHUni3.transform, false);
        rockstarPanelUni4.transform.SetParent(rockstarPanelPHUni4.transform, false);
        rockstarPanelUni5.transform.SetParent(rockstarPanelPHUni5.transform, false);
        rockstarPanelUni6.transform.SetParent(rockstarPanelPHUni6.transform, false);
        rockstarPanelUni7.transform.SetParent(rockstarPanelPHUni7.transform, false);
        rockstarPanelUni8.transform.SetParent(rockstarPanelPHUni8.transform, false);
    }

    /// <summary>
    /// The question-mark handler calls this for index 54. It creates 3 pins, 8 character pieces and
    /// 8 uni pieces under the pilot placeholders.
    /// </summary>
    public void InstantiatePilot()
    {
        // The pilot pins all come from pilotPinPrefab.
        pilotPanelPin1 = Instantiate(pilotPinPrefab) as GameObject;
        pilotPanelPin2 = Instantiate(pilotPinPrefab) as GameObject;
        pilotPanelPin3 = Instantiate(pilotPinPrefab) as GameObject;
        pilotPanelPin1.transform.SetParent(pilotPanelPHPin1.transform, false);
        pilotPanelPin2.transform.SetParent(pilotPanelPHPin2.transform, false);
        pilotPanelPin3.transform.SetParent(pilotPanelPHPin3.transform, false);

        pilotPanel1 = Instantiate(pilotPrefab1) as GameObject;
        pilotPanel2 = Instantiate(pilotPrefab2) as GameObject;
        pilotPanel3 = Instantiate(pilotPrefab3) as GameObject;
        pilotPanel4 = Instantiate(pilotPrefab4) as GameObject;
        pilotPanel5 = Instantiate(pilotPrefab5) as GameObject;
        pilotPanel6 = Instantiate(pilotPrefab6) as GameObject;
        pilotPanel7 = Instantiate(pilotPrefab7) as GameObject;
        pilotPanel8 = Instantiate(pilotPrefab8) as GameObject;
        // A null cast on any pilot character clone stops the method at its SetParent line, so no
        // uni pieces are created.
        pilotPanel1.transform.SetParent(pilotPanelPHChar1.transform, false);
        pilotPanel2.transform.SetParent(pilotPanelPHChar2.transform, false);
        pilotPanel3.transform.SetParent(pilotPanelPHChar3.transform, false);
        pilotPanel4.transform.SetParent(pilotPanelPHChar4.transform, false);
        pilotPanel5.transform.SetParent(pilotPanelPHChar5.transform, false);
        pilotPanel6.transform.SetParent(pilotPanelPHChar6.transform, false);
        pilotPanel7.transform.SetParent(pilotPanelPHChar7.transform, false);
        pilotPanel8.transform.SetParent(pilotPanelPHChar8.transform, false);

        // Uni clones are created and stored before any of them is parented.
        pilotPanelUni1 = Instantiate(uniPrefab1) as GameObject;
        pilotPanelUni2 = Instantiate(uniPrefab2) as GameObject;
        pilotPanelUni3 = Instantiate(uniPrefab3) as GameObject;
        pilotPanelUni4 = Instantiate(uniPrefab4) as GameObject;
        pilotPanelUni5 = Instantiate(uniPrefab5) as GameObject;
        pilotPanelUni6 = Instantiate(uniPrefab6) as GameObject;
        pilotPanelUni7 = Instantiate(uniPrefab7) as GameObject;
        pilotPanelUni8 = Instantiate(uniPrefab8) as GameObject;
        // The last group follows the same one-to-one numbering: pilotPanelUni1 goes under
        // pilotPanelPHUni1, and so on up to 8.
        pilotPanelUni1.transform.SetParent(pilotPanelPHUni1.transform, false);
        pilotPanelUni2.transform.SetParent(pilotPanelPHUni2.transform, false);
        pilotPanelUni3.transform.SetParent(pilotPanelPHUni3.transform, false);
        pilotPanelUni4.transform.SetParent(pilotPanelPHUni4.transform, false);
        pilotPanelUni5.transform.SetParent(pilotPanelPHUni5.transform, false);
        pilotPanelUni6.transform.SetParent(pilotPanelPHUni6.transform, false);
        pilotPanelUni7.transform.SetParent(pilotPanelPHUni7.transform, false);
        pilotPanelUni8.transform.SetParent(pilotPanelPHUni8.transform, false);
    }
}
