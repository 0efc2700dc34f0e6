/*
 * Builds the visuals for eight character cards by cloning prefabs and moving each clone under a
 * placeholder object. Each public method handles one character in three steps: three pins made
 * from that character's single pin prefab, eight panels from eight character-specific prefabs, and
 * eight stickers from a uni prefab set that all characters share. Each clone is stored in a field
 * and reparented with worldPositionStays set to false, so its placement comes from its
 * placeholder. No method reads fields that another writes, apart from the shared uni prefabs, so
 * the methods can be called in any order or singly.
 */
using UnityEngine;
using UnityEngine.UI;

// For use in character selection screen
public partial class ScrollRectSnapController_CharSelect : MonoBehaviour {
	// Instantiates Instances of the Character Cards
	public void InstantiateStewart() {
		// Spawn in pins for each card
		stewartPanelPin1 = Instantiate(stewartPinPrefab);
		// All three pins come from the same stewartPinPrefab, so they look alike and differ only
		// in the placeholder each is moved under. Instantiate with no parent argument creates each
		// clone at the scene root, which is why the SetParent calls below are needed to put it
		// inside the card's hierarchy.
		stewartPanelPin2 = Instantiate(stewartPinPrefab);
		stewartPanelPin3 = Instantiate(stewartPinPrefab);
		// Set Pin parent
		stewartPanelPin1.transform.SetParent(stewartPanelPHPin1.transform, false);
		// Passing false keeps the prefab's own local position, rotation and scale and applies them
		// relative to the placeholder. A pin whose prefab sits at local (0, 0) therefore lands
		// exactly on its placeholder. With true, the clone would keep its root-level world pose
		// and appear offset. SetParent also makes the clone the placeholder's last child, so in a
		// UI layout it draws over any children already there.
		stewartPanelPin2.transform.SetParent(stewartPanelPHPin2.transform, false);
		stewartPanelPin3.transform.SetParent(stewartPanelPHPin3.transform, false);
		
		// Set Panels for each level
		stewartPanel1 = Instantiate(stewartPrefab1);
		// Unlike the pins, each panel has its own prefab, stewartPrefab1 through stewartPrefab8.
		// Its number must match the placeholder number used below: prefab 3 goes under
		// stewartPanelPHChar3.
		stewartPanel2 = Instantiate(stewartPrefab2);
		stewartPanel3 = Instantiate(stewartPrefab3);
		stewartPanel4 = Instantiate(stewartPrefab4);
		stewartPanel5 = Instantiate(stewartPrefab5);
		stewartPanel6 = Instantiate(stewartPrefab6);
		stewartPanel7 = Instantiate(stewartPrefab7);
		stewartPanel8 = Instantiate(stewartPrefab8);
		
		// Set: its parent
		stewartPanel1.transform.SetParent(stewartPanelPHChar1.transform, false);
		// If a placeholder field is unassigned, reading its transform throws and the method stops.
		// Clones already made stay where they are, and the later ones are never created or stored.
		stewartPanel2.transform.SetParent(stewartPanelPHChar2.transform, false);
		stewartPanel3.transform.SetParent(stewartPanelPHChar3.transform, false);
		stewartPanel4.transform.SetParent(stewartPanelPHChar4.transform, false);
		stewartPanel5.transform.SetParent(stewartPanelPHChar5.transform, false);
		stewartPanel6.transform.SetParent(stewartPanelPHChar6.transform, false);
		stewartPanel7.transform.SetParent(stewartPanelPHChar7.transform, false);
		stewartPanel8.transform.SetParent(stewartPanelPHChar8.transform, false);
		
		// Spawn in Uni Stickers
		stewartPanelUni1 = Instantiate(uniPrefab1);
		// The sticker prefabs uniPrefab1 to uniPrefab8 are not specific to this character. Every
		// method here instantiates the same set, so editing one of them changes that sticker on
		// all eight characters' cards.
		stewartPanelUni2 = Instantiate(uniPrefab2);
		stewartPanelUni3 = Instantiate(uniPrefab3);
		stewartPanelUni4 = Instantiate(uniPrefab4);
		stewartPanelUni5 = Instantiate(uniPrefab5);
		stewartPanelUni6 = Instantiate(uniPrefab6);
		stewartPanelUni7 = Instantiate(uniPrefab7);
		stewartPanelUni8 = Instantiate(uniPrefab8);
		// Set Sticker parent
		stewartPanelUni1.transform.SetParent(stewartPanelPHUni1.transform, false);
		// Sticker n goes under placeholder n, as with the panels. The pairing exists only in these
		// matching numbers, so renumbering either set of fields has to be done on both sides.
		stewartPanelUni2.transform.SetParent(stewartPanelPHUni2.transform, false);
		stewartPanelUni3.transform.SetParent(stewartPanelPHUni3.transform, false);
		stewartPanelUni4.transform.SetParent(stewartPanelPHUni4.transform, false);
		stewartPanelUni5.transform.SetParent(stewartPanelPHUni5.transform, false);
		stewartPanelUni6.transform.SetParent(stewartPanelPHUni6.transform, false);
		stewartPanelUni7.transform.SetParent(stewartPanelPHUni7.transform, false);
		stewartPanelUni8.transform.SetParent(stewartPanelPHUni8.transform, false);
	}
    // Instantiate all Police frames
    public void InstantiatePolice() {
		// Spawn in pins for each card
		policePanelPin1 = Instantiate(policePinPrefab);
		// This follows the same pin, panel and sticker pattern as the Stewart method. Every field
		// it writes and every placeholder it reads has the police prefix.
		policePanelPin2 = Instantiate(policePinPrefab);
		policePanelPin3 = Instantiate(policePinPrefab);
		// Set Pin parent
		policePanelPin1.transform.SetParent(policePanelPHPin1.transform, false);
		// Each pin takes its prefab-local pose relative to its police pin placeholder.
		policePanelPin2.transform.SetParent(policePanelPHPin2.transform, false);
		policePanelPin3.transform.SetParent(policePanelPHPin3.transform, false);

		// Set Panels for each level
		policePanel1 = Instantiate(policePrefab1);
		// Each call makes a new full set of police clones and overwrites these fields. Nothing
		// here removes an earlier set, so the fields point only at the newest clones.
		policePanel2 = Instantiate(policePrefab2);
		policePanel3 = Instantiate(policePrefab3);
		policePanel4 = Instantiate(policePrefab4);
		policePanel5 = Instantiate(policePrefab5);
		policePanel6 = Instantiate(policePrefab6);
		policePanel7 = Instantiate(policePrefab7);
		policePanel8 = Instantiate(policePrefab8);

		// Set: its parent
		policePanel1.transform.SetParent(policePanelPHChar1.transform, false);
		// Panel n is placed under policePanelPHChar n, for n from 1 to 8.
		policePanel2.transform.SetParent(policePanelPHChar2.transform, false);
		policePanel3.transform.SetParent(policePanelPHChar3.transform, false);
		policePanel4.transform.SetParent(policePanelPHChar4.transform, false);
		policePanel5.transform.SetParent(policePanelPHChar5.transform, false);
		policePanel6.transform.SetParent(policePanelPHChar6.transform, false);
		policePanel7.transform.SetParent(policePanelPHChar7.transform, false);
		policePanel8.transform.SetParent(policePanelPHChar8.transform, false);	
		
		// Spawn in Uni Stickers
		policePanelUni1 = Instantiate(uniPrefab1);
		// These are new copies of the shared uni prefabs, separate objects from the stickers made
		// for any other character, so changing one at runtime leaves the others as they are.
		policePanelUni2 = Instantiate(uniPrefab2);
		policePanelUni3 = Instantiate(uniPrefab3);
		policePanelUni4 = Instantiate(uniPrefab4);
		policePanelUni5 = Instantiate(uniPrefab5);
		policePanelUni6 = Instantiate(uniPrefab6);
		policePanelUni7 = Instantiate(uniPrefab7);
		policePanelUni8 = Instantiate(uniPrefab8);
		// Set Sticker parent
		policePanelUni1.transform.SetParent(policePanelPHUni1.transform, false);
		// Sticker parenting comes last, after the panels already sit in their placeholders. The
		// two steps use separate placeholders, so swapping their order would not change where
		// anything ends up.
		policePanelUni2.transform.SetParent(policePanelPHUni2.transform, false);
		policePanelUni3.transform.SetParent(policePanelPHUni3.transform, false);
		policePanelUni4.transform.SetParent(policePanelPHUni4.transform, false);
		policePanelUni5.transform.SetParent(policePanelPHUni5.transform, false);
		policePanelUni6.transform.SetParent(policePanelPHUni6.transform, false);
		policePanelUni7.transform.SetParent(policePanelPHUni7.transform, false);
		policePanelUni8.transform.SetParent(policePanelPHUni8.transform, false);
	}
	// Instantiate all Fire frames
    public void InstantiateFire() {
		// Spawn in pins for each card
		firePanelPin1 = Instantiate(firePinPrefab);
		// The number of pins, three, is fixed by these lines. A fire card needing more would need
		// another field, another placeholder and another pair of lines.
		firePanelPin2 = Instantiate(firePinPrefab);
		firePanelPin3 = Instantiate(firePinPrefab);
		// Set Pin parent
		firePanelPin1.transform.SetParent(firePanelPHPin1.transform, false);
		// Setting the parent right after creation means the fire pins are placed before any panel
		// exists, but nothing in the later steps depends on them.
		firePanelPin2.transform.SetParent(firePanelPHPin2.transform, false);
		firePanelPin3.transform.SetParent(firePanelPHPin3.transform, false);
		
		// Set Panels for each level
		firePanel1 = Instantiate(firePrefab1);
		// Fire panels come from firePrefab1 to firePrefab8, one distinct prefab per slot.
		firePanel2 = Instantiate(firePrefab2);
		firePanel3 = Instantiate(firePrefab3);
		firePanel4 = Instantiate(firePrefab4);
		firePanel5 = Instantiate(firePrefab5);
		firePanel6 = Instantiate(firePrefab6);
		firePanel7 = Instantiate(firePrefab7);
		firePanel8 = Instantiate(firePrefab8);

		// Set: its parent
		firePanel1.transform.SetParent(firePanelPHChar1.transform, false);
		// With worldPositionStays false, a fire panel prefab authored with a local scale of 1
		// keeps scale 1 inside its placeholder, whatever the placeholder's world scale.
		firePanel2.transform.SetParent(firePanelPHChar2.transform, false);
		firePanel3.transform.SetParent(firePanelPHChar3.transform, false);
		firePanel4.transform.SetParent(firePanelPHChar4.transform, false);
		firePanel5.transform.SetParent(firePanelPHChar5.transform, false);
		firePanel6.transform.SetParent(firePanelPHChar6.transform, false);
		firePanel7.transform.SetParent(firePanelPHChar7.transform, false);
		firePanel8.transform.SetParent(firePanelPHChar8.transform, false);	

		// Spawn in Uni Stickers
		firePanelUni1 = Instantiate(uniPrefab1);
		// The uni set is the same one used for every other character, indexed 1 to 8 in the same
		// order.
		firePanelUni2 = Instantiate(uniPrefab2);
		firePanelUni3 = Instantiate(uniPrefab3);
		firePanelUni4 = Instantiate(uniPrefab4);
		firePanelUni5 = Instantiate(uniPrefab5);
		firePanelUni6 = Instantiate(uniPrefab6);
		firePanelUni7 = Instantiate(uniPrefab7);
		firePanelUni8 = Instantiate(uniPrefab8);
		// Set Sticker parent
		firePanelUni1.transform.SetParent(firePanelPHUni1.transform, false);
		// Fire sticker n goes under firePanelPHUni n.
		firePanelUni2.transform.SetParent(firePanelPHUni2.transform, false);
		firePanelUni3.transform.SetParent(firePanelPHUni3.transform, false);
		firePanelUni4.transform.SetParent(firePanelPHUni4.transform, false);
		firePanelUni5.transform.SetParent(firePanelPHUni5.transform, false);
		firePanelUni6.transform.SetParent(firePanelPHUni6.transform, false);
		firePanelUni7.transform.SetParent(firePanelPHUni7.transform, false);
		firePanelUni8.transform.SetParent(firePanelPHUni8.transform, false);
	}
	// Instantiate all Viking frames
    public void InstantiateViking() {
		// Spawn in pins for each card
		vikingPanelPin1 = Instantiate(vikingPinPrefab);
		// The Viking card follows the same layout: three pins from vikingPinPrefab, then eight
		// panels, then eight stickers.
		vikingPanelPin2 = Instantiate(vikingPinPrefab);
		vikingPanelPin3 = Instantiate(vikingPinPrefab);
		// Set Pin parent
		vikingPanelPin1.transform.SetParent(vikingPanelPHPin1.transform, false);
		// Each Viking pin becomes the last child of its placeholder, so it renders above earlier
		// siblings in that placeholder.
		vikingPanelPin2.transform.SetParent(vikingPanelPHPin2.transform, false);
		vikingPanelPin3.transform.SetParent(vikingPanelPHPin3.transform, false);
		
		// Set Panels for each level
		vikingPanel1 = Instantiate(vikingPrefab1);
		// Eight separate Viking panel prefabs are used, matched by number to the eight panel
		// placeholders below.
		vikingPanel2 = Instantiate(vikingPrefab2);
		vikingPanel3 = Instantiate(vikingPrefab3);
		vikingPanel4 = Instantiate(vikingPrefab4);
		vikingPanel5 = Instantiate(vikingPrefab5);
		vikingPanel6 = Instantiate(vikingPrefab6);
		vikingPanel7 = Instantiate(vikingPrefab7);
		vikingPanel8 = Instantiate(vikingPrefab8);
		
		// Set: its parent
		vikingPanel1.transform.SetParent(vikingPanelPHChar1.transform, false);
		// If two of these placeholder fields referred to the same object, both panels would end up
		// there, with the higher-numbered one drawn last.
		vikingPanel2.transform.SetParent(vikingPanelPHChar2.transform, false);
		vikingPanel3.transform.SetParent(vikingPanelPHChar3.transform, false);
		vikingPanel4.transform.SetParent(vikingPanelPHChar4.transform, false);
		vikingPanel5.transform.SetParent(vikingPanelPHChar5.transform, false);
		vikingPanel6.transform.SetParent(vikingPanelPHChar6.transform, false);
		vikingPanel7.transform.SetParent(vikingPanelPHChar7.transform, false);
		vikingPanel8.transform.SetParent(vikingPanelPHChar8.transform, false);	
	
		// Spawn in Uni Stickers
		vikingPanelUni1 = Instantiate(uniPrefab1);
		// The Viking stickers reuse the shared uni prefabs rather than Viking-specific ones.
		vikingPanelUni2 = Instantiate(uniPrefab2);
		vikingPanelUni3 = Instantiate(uniPrefab3);
		vikingPanelUni4 = Instantiate(uniPrefab4);
		vikingPanelUni5 = Instantiate(uniPrefab5);
		vikingPanelUni6 = Instantiate(uniPrefab6);
		vikingPanelUni7 = Instantiate(uniPrefab7);
		vikingPanelUni8 = Instantiate(uniPrefab8);
		// Set Sticker parent
		vikingPanelUni1.transform.SetParent(vikingPanelPHUni1.transform, false);
		// Sticker n is paired with vikingPanelPHUni n, for n from 1 to 8.
		vikingPanelUni2.transform.SetParent(vikingPanelPHUni2.transform, false);
		vikingPanelUni3.transform.SetParent(vikingPanelPHUni3.transform, false);
		vikingPanelUni4.transform.SetParent(vikingPanelPHUni4.transform, false);
		vikingPanelUni5.transform.SetParent(vikingPanelPHUni5.transform, false);
		vikingPanelUni6.transform.SetParent(vikingPanelPHUni6.transform, false);
		vikingPanelUni7.transform.SetParent(vikingPanelPHUni7.transform, false);
		vikingPanelUni8.transform.SetParent(vikingPanelPHUni8.transform, false);
	}
	// Instantiate all Mormon frames
    public void InstantiateMormon() {
		// Spawn in pins for each card
		mormonPanelPin1 = Instantiate(mormonPinPrefab);
		// The Mormon pins are three clones of mormonPinPrefab, stored in three separate fields.
		mormonPanelPin2 = Instantiate(mormonPinPrefab);
		mormonPanelPin3 = Instantiate(mormonPinPrefab);
		// Set Pin parent
		mormonPanelPin1.transform.SetParent(mormonPanelPHPin1.transform, false);
		// Pins are placed with their prefab-local pose inside the Mormon pin placeholders.
		mormonPanelPin2.transform.SetParent(mormonPanelPHPin2.transform, false);
		mormonPanelPin3.transform.SetParent(mormonPanelPHPin3.transform, false);
		
		// Set Panels for each level
		mormonPanel1 = Instantiate(mormonPrefab1);
		// The Mormon panels use mormonPrefab1 to mormonPrefab8, one prefab for each numbered slot.
		mormonPanel2 = Instantiate(mormonPrefab2);
		mormonPanel3 = Instantiate(mormonPrefab3);
		mormonPanel4 = Instantiate(mormonPrefab4);
		mormonPanel5 = Instantiate(mormonPrefab5);
		mormonPanel6 = Instantiate(mormonPrefab6);
		mormonPanel7 = Instantiate(mormonPrefab7);
		mormonPanel8 = Instantiate(mormonPrefab8);
		
		// Set: its parent
		mormonPanel1.transform.SetParent(mormonPanelPHChar1.transform, false);
		// Panel n goes under mormonPanelPHChar n, for n from 1 to 8.
		mormonPanel2.transform.SetParent(mormonPanelPHChar2.transform, false);
		mormonPanel3.transform.SetParent(mormonPanelPHChar3.transform, false);
		mormonPanel4.transform.SetParent(mormonPanelPHChar4.transform, false);
		mormonPanel5.transform.SetParent(mormonPanelPHChar5.transform, false);
		mormonPanel6.transform.SetParent(mormonPanelPHChar6.transform, false);
		mormonPanel7.transform.SetParent(mormonPanelPHChar7.transform, false);
		mormonPanel8.transform.SetParent(mormonPanelPHChar8.transform, false);	
	
		// Spawn in Uni Stickers
		mormonPanelUni1 = Instantiate(uniPrefab1);
		// The Mormon stickers are clones of the same shared uni prefabs as the other cards.
		mormonPanelUni2 = Instantiate(uniPrefab2);
		mormonPanelUni3 = Instantiate(uniPrefab3);
		mormonPanelUni4 = Instantiate(uniPrefab4);
		mormonPanelUni5 = Instantiate(uniPrefab5);
		mormonPanelUni6 = Instantiate(uniPrefab6);
		mormonPanelUni7 = Instantiate(uniPrefab7);
		mormonPanelUni8 = Instantiate(uniPrefab8);
		// Set Sticker parent
		mormonPanelUni1.transform.SetParent(mormonPanelPHUni1.transform, false);
		// Each sticker takes its placement from the Mormon sticker placeholder with the same
		// number.
		mormonPanelUni2.transform.SetParent(mormonPanelPHUni2.transform, false);
		mormonPanelUni3.transform.SetParent(mormonPanelPHUni3.transform, false);
		mormonPanelUni4.transform.SetParent(mormonPanelPHUni4.transform, false);
		mormonPanelUni5.transform.SetParent(mormonPanelPHUni5.transform, false);
		mormonPanelUni6.transform.SetParent(mormonPanelPHUni6.transform, false);
		mormonPanelUni7.transform.SetParent(mormonPanelPHUni7.transform, false);
		mormonPanelUni8.transform.SetParent(mormonPanelPHUni8.transform, false);
	}
	// Instantiate all Hunter frames
    public void InstantiateHunter() {
		// Spawn in pins for each card
		hunterPanelPin1 = Instantiate(hunterPinPrefab);
		// The Hunter pins come from one prefab, cloned three times.
		hunterPanelPin2 = Instantiate(hunterPinPrefab);
		hunterPanelPin3 = Instantiate(hunterPinPrefab);
		// Set Pin parent
		hunterPanelPin1.transform.SetParent(hunterPanelPHPin1.transform, false);
		// If Instantiate failed on a missing prefab above, these lines would not be reached.
		hunterPanelPin2.transform.SetParent(hunterPanelPHPin2.transform, false);
		hunterPanelPin3.transform.SetParent(hunterPanelPHPin3.transform, false);
		
		// Set Panels for each level
		hunterPanel1 = Instantiate(hunterPrefab1);
		// Each Hunter panel slot has its own prefab, hunterPrefab1 through hunterPrefab8.
		hunterPanel2 = Instantiate(hunterPrefab2);
		hunterPanel3 = Instantiate(hunterPrefab3);
		hunterPanel4 = Instantiate(hunterPrefab4);
		hunterPanel5 = Instantiate(hunterPrefab5);
		hunterPanel6 = Instantiate(hunterPrefab6);
		hunterPanel7 = Instantiate(hunterPrefab7);
		hunterPanel8 = Instantiate(hunterPrefab8);
		
		// Set: its parent
		hunterPanel1.transform.SetParent(hunterPanelPHChar1.transform, false);
		// Panel n goes under hunterPanelPHChar n, keeping the prefab's local pose.
		hunterPanel2.transform.SetParent(hunterPanelPHChar2.transform, false);
		hunterPanel3.transform.SetParent(hunterPanelPHChar3.transform, false);
		hunterPanel4.transform.SetParent(hunterPanelPHChar4.transform, false);
		hunterPanel5.transform.SetParent(hunterPanelPHChar5.transform, false);
		hunterPanel6.transform.SetParent(hunterPanelPHChar6.transform, false);
		hunterPanel7.transform.SetParent(hunterPanelPHChar7.transform, false);
		hunterPanel8.transform.SetParent(hunterPanelPHChar8.transform, false);	
		
		// Spawn in Uni Stickers
		hunterPanelUni1 = Instantiate(uniPrefab1);
		// These are copies of the shared uni prefabs, made fresh for the Hunter card.
		hunterPanelUni2 = Instantiate(uniPrefab2);
		hunterPanelUni3 = Instantiate(uniPrefab3);
		hunterPanelUni4 = Instantiate(uniPrefab4);
		hunterPanelUni5 = Instantiate(uniPrefab5);
		hunterPanelUni6 = Instantiate(uniPrefab6);
		hunterPanelUni7 = Instantiate(uniPrefab7);
		hunterPanelUni8 = Instantiate(uniPrefab8);
		// Set Sticker parent
		hunterPanelUni1.transform.SetParent(hunterPanelPHUni1.transform, false);
		// The stickers are matched to their placeholders by number, 1 to 8.
		hunterPanelUni2.transform.SetParent(hunterPanelPHUni2.transform, false);
		hunterPanelUni3.transform.SetParent(hunterPanelPHUni3.transform, false);
		hunterPanelUni4.transform.SetParent(hunterPanelPHUni4.transform, false);
		hunterPanelUni5.transform.SetParent(hunterPanelPHUni5.transform, false);
		hunterPanelUni6.transform.SetParent(hunterPanelPHUni6.transform, false);
		hunterPanelUni7.transform.SetParent(hunterPanelPHUni7.transform, false);
		hunterPanelUni8.transform.SetParent(hunterPanelPHUni8.transform, false);
	}
	// Instantiate all Sasq frames
    public void InstantiateSasq() {
		// Spawn in pins for each card
		sasqPanelPin1 = Instantiate(sasqPinPrefab);
		// The Sasq pins are three clones of sasqPinPrefab.
		sasqPanelPin2 = Instantiate(sasqPinPrefab);
		sasqPanelPin3 = Instantiate(sasqPinPrefab);
		// Set Pin parent
		sasqPanelPin1.transform.SetParent(sasqPanelPHPin1.transform, false);
		// The Sasq pins are placed relative to their own placeholders, not in world space.
		sasqPanelPin2.transform.SetParent(sasqPanelPHPin2.transform, false);
		sasqPanelPin3.transform.SetParent(sasqPanelPHPin3.transform, false);
		
		// Set Panels for each level
		sasqPanel1 = Instantiate(sasqPrefab1);
		// The Sasq panels come from eight distinct prefabs, numbered to match the eight panel
		// placeholders.
		sasqPanel2 = Instantiate(sasqPrefab2);
		sasqPanel3 = Instantiate(sasqPrefab3);
		sasqPanel4 = Instantiate(sasqPrefab4);
		sasqPanel5 = Instantiate(sasqPrefab5);
		sasqPanel6 = Instantiate(sasqPrefab6);
		sasqPanel7 = Instantiate(sasqPrefab7);
		sasqPanel8 = Instantiate(sasqPrefab8);
		
		// Set: its parent
		sasqPanel1.transform.SetParent(sasqPanelPHChar1.transform, false);
		// Panel n goes under sasqPanelPHChar n.
		sasqPanel2.transform.SetParent(sasqPanelPHChar2.transform, false);
		sasqPanel3.transform.SetParent(sasqPanelPHChar3.transform, false);
		sasqPanel4.transform.SetParent(sasqPanelPHChar4.transform, false);
		sasqPanel5.transform.SetParent(sasqPanelPHChar5.transform, false);
		sasqPanel6.transform.SetParent(sasqPanelPHChar6.transform, false);
		sasqPanel7.transform.SetParent(sasqPanelPHChar7.transform, false);
		sasqPanel8.transform.SetParent(sasqPanelPHChar8.transform, false);	
	
		// Spawn in Uni Stickers
		sasqPanelUni1 = Instantiate(uniPrefab1);
		// The stickers are instantiated from the shared uni set, the same prefabs as for every
		// other character.
		sasqPanelUni2 = Instantiate(uniPrefab2);
		sasqPanelUni3 = Instantiate(uniPrefab3);
		sasqPanelUni4 = Instantiate(uniPrefab4);
		sasqPanelUni5 = Instantiate(uniPrefab5);
		sasqPanelUni6 = Instantiate(uniPrefab6);
		sasqPanelUni7 = Instantiate(uniPrefab7);
		sasqPanelUni8 = Instantiate(uniPrefab8);
		// Set Sticker parent
		sasqPanelUni1.transform.SetParent(sasqPanelPHUni1.transform, false);
		// Sticker n goes under sasqPanelPHUni n.
		sasqPanelUni2.transform.SetParent(sasqPanelPHUni2.transform, false);
		sasqPanelUni3.transform.SetParent(sasqPanelPHUni3.transform, false);
		sasqPanelUni4.transform.SetParent(sasqPanelPHUni4.transform, false);
		sasqPanelUni5.transform.SetParent(sasqPanelPHUni5.transform, false);
		sasqPanelUni6.transform.SetParent(sasqPanelPHUni6.transform, false);
		sasqPanelUni7.transform.SetParent(sasqPanelPHUni7.transform, false);
		sasqPanelUni8.transform.SetParent(sasqPanelPHUni8.transform, false);
	}
	// Instantiate all Grim frames
    public void InstantiateGrim() {
		// Spawn in pins for each card
		grimPanelPin1 = Instantiate(grimPinPrefab);
		// The Grim pins are three clones of grimPinPrefab, created before any Grim panel.
		grimPanelPin2 = Instantiate(grimPinPrefab);
		grimPanelPin3 = Instantiate(grimPinPrefab);
		// Set Pin parent
		grimPanelPin1.transform.SetParent(grimPanelPHPin1.transform, false);
		// Each Grim pin takes its prefab-local pose inside its own placeholder.
		grimPanelPin2.transform.SetParent(grimPanelPHPin2.transform, false);
		grimPanelPin3.transform.SetParent(grimPanelPHPin3.transform, false);
		
		// Set Panels for each level
		grimPanel1 = Instantiate(grimPrefab1);
		// The Grim panels use grimPrefab1 to grimPrefab8, one prefab per slot.
		grimPanel2 = Instantiate(grimPrefab2);
		grimPanel3 = Instantiate(grimPrefab3);
		grimPanel4 = Instantiate(grimPrefab4);
		grimPanel5 = Instantiate(grimPrefab5);
		grimPanel6 = Instantiate(grimPrefab6);
		grimPanel7 = Instantiate(grimPrefab7);
		grimPanel8 = Instantiate(grimPrefab8);
		
		// Set: its parent
		grimPanel1.transform.SetParent(grimPanelPHChar1.transform, false);
		// Panel n goes under grimPanelPHChar n, for n from 1 to 8.
		grimPanel2.transform.SetParent(grimPanelPHChar2.transform, false);
		grimPanel3.transform.SetParent(grimPanelPHChar3.transform, false);
		grimPanel4.transform.SetParent(grimPanelPHChar4.transform, false);
		grimPanel5.transform.SetParent(grimPanelPHChar5.transform, false);
		grimPanel6.transform.SetParent(grimPanelPHChar6.transform, false);
		grimPanel7.transform.SetParent(grimPanelPHChar7.transform, false);
		grimPanel8.transform.SetParent(grimPanelPHChar8.transform, false);	
	
		// Spawn in Uni Stickers
		grimPanelUni1 = Instantiate(uniPrefab1);
		// The Grim card gets its own copies of the shared uni stickers.
		grimPanelUni2 = Instantiate(uniPrefab2);
		grimPanelUni3 = Instantiate(uniPrefab3);
		grimPanelUni4 = Instantiate(uniPrefab4);
		grimPanelUni5 = Instantiate(uniPrefab5);
		grimPanelUni6 = Instantiate(uniPrefab6);
		grimPanelUni7 = Instantiate(uniPrefab7);
		grimPanelUni8 = Instantiate(uniPrefab8);
		// Set Sticker parent
		grimPanelUni1.transform.SetParent(grimPanelPHUni1.transform, false);
		// The last step pairs sticker n with grimPanelPHUni n, which completes the Grim card.
		grimPanelUni2.transform.SetParent(grimPanelPHUni2.transform, false);
		grimPanelUni3.transform.SetParent(grimPanelPHUni3.transform, false);
		grimPanelUni4.transform.SetParent(grimPanelPHUni4.transform, false);
		grimPanelUni5.transform.SetParent(grimPanelPHUni5.transform, false);
		grimPanelUni6.transform.SetParent(grimPanelPHUni6.transform, false);
		grimPanelUni7.transform.SetParent(grimPanelPHUni7.transform, false);
		grimPanelUni8.transform.SetParent(grimPanelPHUni8.transform, false);
	}
}
