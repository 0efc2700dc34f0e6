/*
 * Removes the info-panel objects for one character prefix at a time, such as godfather, pilot or
 * flick. Each public method takes no arguments, returns nothing and passes nineteen fields of the
 * partial class to UnityEngine.Object.Destroy: three Pin fields, eight numbered Panel fields and
 * eight PanelUni fields sharing that prefix. The methods share no state and read no other field,
 * so a caller chooses which prefixes to clear and in what order. Unity defers the actual
 * destruction until after the current frame's Update, and no field is reassigned, so each field
 * keeps its reference afterwards.
 */
using System;
using UnityEngine;

public partial class ScrollRectSnapController_CharSelect : MonoBehaviour
{
	/// <summary>
	/// The calls run in three groups: Pin 1 to 3, then Panel 1 to 8, then PanelUni 1 to 8. Each
	/// object survives until the end of the current frame, so this order does not change what
	/// exists afterwards. Every other method in this file follows the same nineteen-call layout.
	/// </summary>
	public void DestroyGodfatherPanelObjects()
	{
		// Pin fields only go up to 3, while the Panel and PanelUni groups below go up to 8. Adding
		// a fourth pin means adding a call here and in each other method.
		UnityEngine.Object.Destroy(godfatherPanelPin1);
		UnityEngine.Object.Destroy(godfatherPanelPin2);
		UnityEngine.Object.Destroy(godfatherPanelPin3);
		// If a field holds a GameObject, Unity also destroys its components and child objects. If
		// it holds a component, only that component is removed and its GameObject stays.
		UnityEngine.Object.Destroy(godfatherPanel1);
		UnityEngine.Object.Destroy(godfatherPanel2);
		UnityEngine.Object.Destroy(godfatherPanel3);
		UnityEngine.Object.Destroy(godfatherPanel4);
		UnityEngine.Object.Destroy(godfatherPanel5);
		UnityEngine.Object.Destroy(godfatherPanel6);
		UnityEngine.Object.Destroy(godfatherPanel7);
		UnityEngine.Object.Destroy(godfatherPanel8);
		// The eight PanelUni fields mirror the numbering of the Panel fields above. A Panel field
		// and a PanelUni field with the same number are destroyed by separate calls, and neither
		// call depends on the other.
		UnityEngine.Object.Destroy(godfatherPanelUni1);
		UnityEngine.Object.Destroy(godfatherPanelUni2);
		UnityEngine.Object.Destroy(godfatherPanelUni3);
		UnityEngine.Object.Destroy(godfatherPanelUni4);
		UnityEngine.Object.Destroy(godfatherPanelUni5);
		UnityEngine.Object.Destroy(godfatherPanelUni6);
		UnityEngine.Object.Destroy(godfatherPanelUni7);
		UnityEngine.Object.Destroy(godfatherPanelUni8);
	}

	/// <summary>
	/// Nothing is checked before each Destroy call and nothing is cleared afterwards. Every
	/// lumberjack field is passed exactly as it stands when the method is called.
	/// </summary>
	public void DestroyLumberjackPanelObjects()
	{
		UnityEngine.Object.Destroy(lumberjackPanelPin1);
		UnityEngine.Object.Destroy(lumberjackPanelPin2);
		UnityEngine.Object.Destroy(lumberjackPanelPin3);
		UnityEngine.Object.Destroy(lumberjackPanel1);
		UnityEngine.Object.Destroy(lumberjackPanel2);
		UnityEngine.Object.Destroy(lumberjackPanel3);
		UnityEngine.Object.Destroy(lumberjackPanel4);
		UnityEngine.Object.Destroy(lumberjackPanel5);
		UnityEngine.Object.Destroy(lumberjackPanel6);
		UnityEngine.Object.Destroy(lumberjackPanel7);
		UnityEngine.Object.Destroy(lumberjackPanel8);
		UnityEngine.Object.Destroy(lumberjackPanelUni1);
		UnityEngine.Object.Destroy(lumberjackPanelUni2);
		UnityEngine.Object.Destroy(lumberjackPanelUni3);
		UnityEngine.Object.Destroy(lumberjackPanelUni4);
		UnityEngine.Object.Destroy(lumberjackPanelUni5);
		UnityEngine.Object.Destroy(lumberjackPanelUni6);
		UnityEngine.Object.Destroy(lumberjackPanelUni7);
		UnityEngine.Object.Destroy(lumberjackPanelUni8);
	}

	/// <summary>
	/// After this returns, the rockstar fields still hold their references. Once Unity finishes
	/// destroying an object at the end of the frame, its overloaded == reports that field as equal
	/// to null. A same-frame check with == null still sees the object as present.
	/// </summary>
	public void DestroyRockstarPanelObjects()
	{
		UnityEngine.Object.Destroy(rockstarPanelPin1);
		UnityEngine.Object.Destroy(rockstarPanelPin2);
		UnityEngine.Object.Destroy(rockstarPanelPin3);
		UnityEngine.Object.Destroy(rockstarPanel1);
		UnityEngine.Object.Destroy(rockstarPanel2);
		UnityEngine.Object.Destroy(rockstarPanel3);
		UnityEngine.Object.Destroy(rockstarPanel4);
		UnityEngine.Object.Destroy(rockstarPanel5);
		UnityEngine.Object.Destroy(rockstarPanel6);
		UnityEngine.Object.Destroy(rockstarPanel7);
		UnityEngine.Object.Destroy(rockstarPanel8);
		UnityEngine.Object.Destroy(rockstarPanelUni1);
		UnityEngine.Object.Destroy(rockstarPanelUni2);
		UnityEngine.Object.Destroy(rockstarPanelUni3);
		UnityEngine.Object.Destroy(rockstarPanelUni4);
		UnityEngine.Object.Destroy(rockstarPanelUni5);
		UnityEngine.Object.Destroy(rockstarPanelUni6);
		UnityEngine.Object.Destroy(rockstarPanelUni7);
		UnityEngine.Object.Destroy(rockstarPanelUni8);
	}

	/// <summary>
	/// Destroying one prefix leaves every other prefix untouched. For example, calling this and
	/// then DestroyStewartPanelObjects queues 19 + 19 = 38 objects, and the godfather and
	/// lumberjack objects stay.
	/// </summary>
	public void DestroyPilotPanelObjects()
	{
		UnityEngine.Object.Destroy(pilotPanelPin1);
		UnityEngine.Object.Destroy(pilotPanelPin2);
		UnityEngine.Object.Destroy(pilotPanelPin3);
		UnityEngine.Object.Destroy(pilotPanel1);
		UnityEngine.Object.Destroy(pilotPanel2);
		UnityEngine.Object.Destroy(pilotPanel3);
		UnityEngine.Object.Destroy(pilotPanel4);
		UnityEngine.Object.Destroy(pilotPanel5);
		UnityEngine.Object.Destroy(pilotPanel6);
		UnityEngine.Object.Destroy(pilotPanel7);
		UnityEngine.Object.Destroy(pilotPanel8);
		UnityEngine.Object.Destroy(pilotPanelUni1);
		UnityEngine.Object.Destroy(pilotPanelUni2);
		UnityEngine.Object.Destroy(pilotPanelUni3);
		UnityEngine.Object.Destroy(pilotPanelUni4);
		UnityEngine.Object.Destroy(pilotPanelUni5);
		UnityEngine.Object.Destroy(pilotPanelUni6);
		UnityEngine.Object.Destroy(pilotPanelUni7);
		UnityEngine.Object.Destroy(pilotPanelUni8);
	}

	/// <summary>
	/// The stewart objects can still be read by code that runs later in the same frame, because
	/// destruction only completes after Update.
	/// </summary>
	public void DestroyStewartPanelObjects()
	{
		UnityEngine.Object.Destroy(stewartPanelPin1);
		UnityEngine.Object.Destroy(stewartPanelPin2);
		UnityEngine.Object.Destroy(stewartPanelPin3);
		UnityEngine.Object.Destroy(stewartPanel1);
		UnityEngine.Object.Destroy(stewartPanel2);
		UnityEngine.Object.Destroy(stewartPanel3);
		UnityEngine.Object.Destroy(stewartPanel4);
		UnityEngine.Object.Destroy(stewartPanel5);
		UnityEngine.Object.Destroy(stewartPanel6);
		UnityEngine.Object.Destroy(stewartPanel7);
		UnityEngine.Object.Destroy(stewartPanel8);
		UnityEngine.Object.Destroy(stewartPanelUni1);
		UnityEngine.Object.Destroy(stewartPanelUni2);
		UnityEngine.Object.Destroy(stewartPanelUni3);
		UnityEngine.Object.Destroy(stewartPanelUni4);
		UnityEngine.Object.Destroy(stewartPanelUni5);
		UnityEngine.Object.Destroy(stewartPanelUni6);
		UnityEngine.Object.Destroy(stewartPanelUni7);
		UnityEngine.Object.Destroy(stewartPanelUni8);
	}

	/// <summary>
	/// Each method lists its fields by hand instead of looping over a collection. A new police
	/// panel field therefore stays on screen until a matching Destroy call is added here.
	/// </summary>
	public void DestroyPolicePanelObjects()
	{
		UnityEngine.Object.Destroy(policePanelPin1);
		UnityEngine.Object.Destroy(policePanelPin2);
		UnityEngine.Object.Destroy(policePanelPin3);
		UnityEngine.Object.Destroy(policePanel1);
		UnityEngine.Object.Destroy(policePanel2);
		UnityEngine.Object.Destroy(policePanel3);
		UnityEngine.Object.Destroy(policePanel4);
		UnityEngine.Object.Destroy(policePanel5);
		UnityEngine.Object.Destroy(policePanel6);
		UnityEngine.Object.Destroy(policePanel7);
		UnityEngine.Object.Destroy(policePanel8);
		UnityEngine.Object.Destroy(policePanelUni1);
		UnityEngine.Object.Destroy(policePanelUni2);
		UnityEngine.Object.Destroy(policePanelUni3);
		UnityEngine.Object.Destroy(policePanelUni4);
		UnityEngine.Object.Destroy(policePanelUni5);
		UnityEngine.Object.Destroy(policePanelUni6);
		UnityEngine.Object.Destroy(policePanelUni7);
		UnityEngine.Object.Destroy(policePanelUni8);
	}

	/// <summary>
	/// The same nineteen-call pattern applies to the fire prefix. A fire field left out of this
	/// list would stay alive after the call even though its siblings are removed.
	/// </summary>
	public void DestroyFirePanelObjects()
	{
		UnityEngine.Object.Destroy(firePanelPin1);
		UnityEngine.Object.Destroy(firePanelPin2);
		UnityEngine.Object.Destroy(firePanelPin3);
		UnityEngine.Object.Destroy(firePanel1);
		UnityEngine.Object.Destroy(firePanel2);
		UnityEngine.Object.Destroy(firePanel3);
		UnityEngine.Object.Destroy(firePanel4);
		UnityEngine.Object.Destroy(firePanel5);
		UnityEngine.Object.Destroy(firePanel6);
		UnityEngine.Object.Destroy(firePanel7);
		UnityEngine.Object.Destroy(firePanel8);
		UnityEngine.Object.Destroy(firePanelUni1);
		UnityEngine.Object.Destroy(firePanelUni2);
		UnityEngine.Object.Destroy(firePanelUni3);
		UnityEngine.Object.Destroy(firePanelUni4);
		UnityEngine.Object.Destroy(firePanelUni5);
		UnityEngine.Object.Destroy(firePanelUni6);
		UnityEngine.Object.Destroy(firePanelUni7);
		UnityEngine.Object.Destroy(firePanelUni8);
	}

	/// <summary>
	/// Each viking field goes through its own Destroy call. A missing object affects only its own
	/// call and has no effect on the order or on the other eighteen.
	/// </summary>
	public void DestroyVikingPanelObjects()
	{
		UnityEngine.Object.Destroy(vikingPanelPin1);
		UnityEngine.Object.Destroy(vikingPanelPin2);
		UnityEngine.Object.Destroy(vikingPanelPin3);
		UnityEngine.Object.Destroy(vikingPanel1);
		UnityEngine.Object.Destroy(vikingPanel2);
		UnityEngine.Object.Destroy(vikingPanel3);
		UnityEngine.Object.Destroy(vikingPanel4);
		UnityEngine.Object.Destroy(vikingPanel5);
		UnityEngine.Object.Destroy(vikingPanel6);
		UnityEngine.Object.Destroy(vikingPanel7);
		UnityEngine.Object.Destroy(vikingPanel8);
		UnityEngine.Object.Destroy(vikingPanelUni1);
		UnityEngine.Object.Destroy(vikingPanelUni2);
		UnityEngine.Object.Destroy(vikingPanelUni3);
		UnityEngine.Object.Destroy(vikingPanelUni4);
		UnityEngine.Object.Destroy(vikingPanelUni5);
		UnityEngine.Object.Destroy(vikingPanelUni6);
		UnityEngine.Object.Destroy(vikingPanelUni7);
		UnityEngine.Object.Destroy(vikingPanelUni8);
	}

	/// <summary>
	/// Rebuilding the mormon panels after this call needs new objects assigned to these fields. The
	/// old references stay in the fields but point at destroyed objects once the frame ends.
	/// </summary>
	public void DestroyMormonPanelObjects()
	{
		UnityEngine.Object.Destroy(mormonPanelPin1);
		UnityEngine.Object.Destroy(mormonPanelPin2);
		UnityEngine.Object.Destroy(mormonPanelPin3);
		UnityEngine.Object.Destroy(mormonPanel1);
		UnityEngine.Object.Destroy(mormonPanel2);
		UnityEngine.Object.Destroy(mormonPanel3);
		UnityEngine.Object.Destroy(mormonPanel4);
		UnityEngine.Object.Destroy(mormonPanel5);
		UnityEngine.Object.Destroy(mormonPanel6);
		UnityEngine.Object.Destroy(mormonPanel7);
		UnityEngine.Object.Destroy(mormonPanel8);
		UnityEngine.Object.Destroy(mormonPanelUni1);
		UnityEngine.Object.Destroy(mormonPanelUni2);
		UnityEngine.Object.Destroy(mormonPanelUni3);
		UnityEngine.Object.Destroy(mormonPanelUni4);
		UnityEngine.Object.Destroy(mormonPanelUni5);
		UnityEngine.Object.Destroy(mormonPanelUni6);
		UnityEngine.Object.Destroy(mormonPanelUni7);
		UnityEngine.Object.Destroy(mormonPanelUni8);
	}

	/// <summary>
	/// Running this twice in one frame passes the same hunter references twice, because no field is
	/// cleared between the calls.
	/// </summary>
	public void DestroyHunterPanelObjects()
	{
		UnityEngine.Object.Destroy(hunterPanelPin1);
		UnityEngine.Object.Destroy(hunterPanelPin2);
		UnityEngine.Object.Destroy(hunterPanelPin3);
		UnityEngine.Object.Destroy(hunterPanel1);
		UnityEngine.Object.Destroy(hunterPanel2);
		UnityEngine.Object.Destroy(hunterPanel3);
		UnityEngine.Object.Destroy(hunterPanel4);
		UnityEngine.Object.Destroy(hunterPanel5);
		UnityEngine.Object.Destroy(hunterPanel6);
		UnityEngine.Object.Destroy(hunterPanel7);
		UnityEngine.Object.Destroy(hunterPanel8);
		UnityEngine.Object.Destroy(hunterPanelUni1);
		UnityEngine.Object.Destroy(hunterPanelUni2);
		UnityEngine.Object.Destroy(hunterPanelUni3);
		UnityEngine.Object.Destroy(hunterPanelUni4);
		UnityEngine.Object.Destroy(hunterPanelUni5);
		UnityEngine.Object.Destroy(hunterPanelUni6);
		UnityEngine.Object.Destroy(hunterPanelUni7);
		UnityEngine.Object.Destroy(hunterPanelUni8);
	}

	/// <summary>
	/// The sasq prefix is used exactly as written here and in every field name below, so a renamed
	/// field must be renamed in this list as well.
	/// </summary>
	public void DestroySasqPanelObjects()
	{
		UnityEngine.Object.Destroy(sasqPanelPin1);
		UnityEngine.Object.Destroy(sasqPanelPin2);
		UnityEngine.Object.Destroy(sasqPanelPin3);
		UnityEngine.Object.Destroy(sasqPanel1);
		UnityEngine.Object.Destroy(sasqPanel2);
		UnityEngine.Object.Destroy(sasqPanel3);
		UnityEngine.Object.Destroy(sasqPanel4);
		UnityEngine.Object.Destroy(sasqPanel5);
		UnityEngine.Object.Destroy(sasqPanel6);
		UnityEngine.Object.Destroy(sasqPanel7);
		UnityEngine.Object.Destroy(sasqPanel8);
		UnityEngine.Object.Destroy(sasqPanelUni1);
		UnityEngine.Object.Destroy(sasqPanelUni2);
		UnityEngine.Object.Destroy(sasqPanelUni3);
		UnityEngine.Object.Destroy(sasqPanelUni4);
		UnityEngine.Object.Destroy(sasqPanelUni5);
		UnityEngine.Object.Destroy(sasqPanelUni6);
		UnityEngine.Object.Destroy(sasqPanelUni7);
		UnityEngine.Object.Destroy(sasqPanelUni8);
	}

	/// <summary>
	/// Destruction of the grim objects is queued, not immediate. A caller that creates replacement
	/// grim objects in the same frame will briefly have both sets alive.
	/// </summary>
	public void DestroyGrimPanelObjects()
	{
		UnityEngine.Object.Destroy(grimPanelPin1);
		UnityEngine.Object.Destroy(grimPanelPin2);
		UnityEngine.Object.Destroy(grimPanelPin3);
		UnityEngine.Object.Destroy(grimPanel1);
		UnityEngine.Object.Destroy(grimPanel2);
		UnityEngine.Object.Destroy(grimPanel3);
		UnityEngine.Object.Destroy(grimPanel4);
		UnityEngine.Object.Destroy(grimPanel5);
		UnityEngine.Object.Destroy(grimPanel6);
		UnityEngine.Object.Destroy(grimPanel7);
		UnityEngine.Object.Destroy(grimPanel8);
		UnityEngine.Object.Destroy(grimPanelUni1);
		UnityEngine.Object.Destroy(grimPanelUni2);
		UnityEngine.Object.Destroy(grimPanelUni3);
		UnityEngine.Object.Destroy(grimPanelUni4);
		UnityEngine.Object.Destroy(grimPanelUni5);
		UnityEngine.Object.Destroy(grimPanelUni6);
		UnityEngine.Object.Destroy(grimPanelUni7);
		UnityEngine.Object.Destroy(grimPanelUni8);
	}

	/// <summary>
	/// The jack fields are destroyed in the same Pin, Panel, PanelUni order, which only affects the
	/// order in which the calls are queued.
	/// </summary>
	public void DestroyJackPanelObjects()
	{
		UnityEngine.Object.Destroy(jackPanelPin1);
		UnityEngine.Object.Destroy(jackPanelPin2);
		UnityEngine.Object.Destroy(jackPanelPin3);
		UnityEngine.Object.Destroy(jackPanel1);
		UnityEngine.Object.Destroy(jackPanel2);
		UnityEngine.Object.Destroy(jackPanel3);
		UnityEngine.Object.Destroy(jackPanel4);
		UnityEngine.Object.Destroy(jackPanel5);
		UnityEngine.Object.Destroy(jackPanel6);
		UnityEngine.Object.Destroy(jackPanel7);
		UnityEngine.Object.Destroy(jackPanel8);
		UnityEngine.Object.Destroy(jackPanelUni1);
		UnityEngine.Object.Destroy(jackPanelUni2);
		UnityEngine.Object.Destroy(jackPanelUni3);
		UnityEngine.Object.Destroy(jackPanelUni4);
		UnityEngine.Object.Destroy(jackPanelUni5);
		UnityEngine.Object.Destroy(jackPanelUni6);
		UnityEngine.Object.Destroy(jackPanelUni7);
		UnityEngine.Object.Destroy(jackPanelUni8);
	}

	/// <summary>
	/// Like every method here, this destroys the queen objects regardless of whether they are
	/// currently shown. The method reads no state about which character is selected.
	/// </summary>
	public void DestroyQueenPanelObjects()
	{
		UnityEngine.Object.Destroy(queenPanelPin1);
		UnityEngine.Object.Destroy(queenPanelPin2);
		UnityEngine.Object.Destroy(queenPanelPin3);
		UnityEngine.Object.Destroy(queenPanel1);
		UnityEngine.Object.Destroy(queenPanel2);
		UnityEngine.Object.Destroy(queenPanel3);
		UnityEngine.Object.Destroy(queenPanel4);
		UnityEngine.Object.Destroy(queenPanel5);
		UnityEngine.Object.Destroy(queenPanel6);
		UnityEngine.Object.Destroy(queenPanel7);
		UnityEngine.Object.Destroy(queenPanel8);
		UnityEngine.Object.Destroy(queenPanelUni1);
		UnityEngine.Object.Destroy(queenPanelUni2);
		UnityEngine.Object.Destroy(queenPanelUni3);
		UnityEngine.Object.Destroy(queenPanelUni4);
		UnityEngine.Object.Destroy(queenPanelUni5);
		UnityEngine.Object.Destroy(queenPanelUni6);
		UnityEngine.Object.Destroy(queenPanelUni7);
		UnityEngine.Object.Destroy(queenPanelUni8);
	}

	/// <summary>
	/// The king method matches the queen method in count and layout: three Pin, eight Panel and
	/// eight PanelUni fields.
	/// </summary>
	public void DestroyKingPanelObjects()
	{
		UnityEngine.Object.Destroy(kingPanelPin1);
		UnityEngine.Object.Destroy(kingPanelPin2);
		UnityEngine.Object.Destroy(kingPanelPin3);
		UnityEngine.Object.Destroy(kingPanel1);
		UnityEngine.Object.Destroy(kingPanel2);
		UnityEngine.Object.Destroy(kingPanel3);
		UnityEngine.Object.Destroy(kingPanel4);
		UnityEngine.Object.Destroy(kingPanel5);
		UnityEngine.Object.Destroy(kingPanel6);
		UnityEngine.Object.Destroy(kingPanel7);
		UnityEngine.Object.Destroy(kingPanel8);
		UnityEngine.Object.Destroy(kingPanelUni1);
		UnityEngine.Object.Destroy(kingPanelUni2);
		UnityEngine.Object.Destroy(kingPanelUni3);
		UnityEngine.Object.Destroy(kingPanelUni4);
		UnityEngine.Object.Destroy(kingPanelUni5);
		UnityEngine.Object.Destroy(kingPanelUni6);
		UnityEngine.Object.Destroy(kingPanelUni7);
		UnityEngine.Object.Destroy(kingPanelUni8);
	}

	/// <summary>
	/// The sharksuit field names keep the prefix in lowercase, the same as every other prefix in
	/// this file.
	/// </summary>
	public void DestroySharksuitPanelObjects()
	{
		UnityEngine.Object.Destroy(sharksuitPanelPin1);
		UnityEngine.Object.Destroy(sharksuitPanelPin2);
		UnityEngine.Object.Destroy(sharksuitPanelPin3);
		UnityEngine.Object.Destroy(sharksuitPanel1);
		UnityEngine.Object.Destroy(sharksuitPanel2);
		UnityEngine.Object.Destroy(sharksuitPanel3);
		UnityEngine.Object.Destroy(sharksuitPanel4);
		UnityEngine.Object.Destroy(sharksuitPanel5);
		UnityEngine.Object.Destroy(sharksuitPanel6);
		UnityEngine.Object.Destroy(sharksuitPanel7);
		UnityEngine.Object.Destroy(sharksuitPanel8);
		UnityEngine.Object.Destroy(sharksuitPanelUni1);
		UnityEngine.Object.Destroy(sharksuitPanelUni2);
		UnityEngine.Object.Destroy(sharksuitPanelUni3);
		UnityEngine.Object.Destroy(sharksuitPanelUni4);
		UnityEngine.Object.Destroy(sharksuitPanelUni5);
		UnityEngine.Object.Destroy(sharksuitPanelUni6);
		UnityEngine.Object.Destroy(sharksuitPanelUni7);
		UnityEngine.Object.Destroy(sharksuitPanelUni8);
	}

	/// <summary>
	/// After the end of the frame, all nineteen couch fields compare equal to null under Unity's
	/// equality, even though they were never assigned null.
	/// </summary>
	public void DestroyCouchPanelObjects()
	{
		UnityEngine.Object.Destroy(couchPanelPin1);
		UnityEngine.Object.Destroy(couchPanelPin2);
		UnityEngine.Object.Destroy(couchPanelPin3);
		UnityEngine.Object.Destroy(couchPanel1);
		UnityEngine.Object.Destroy(couchPanel2);
		UnityEngine.Object.Destroy(couchPanel3);
		UnityEngine.Object.Destroy(couchPanel4);
		UnityEngine.Object.Destroy(couchPanel5);
		UnityEngine.Object.Destroy(couchPanel6);
		UnityEngine.Object.Destroy(couchPanel7);
		UnityEngine.Object.Destroy(couchPanel8);
		UnityEngine.Object.Destroy(couchPanelUni1);
		UnityEngine.Object.Destroy(couchPanelUni2);
		UnityEngine.Object.Destroy(couchPanelUni3);
		UnityEngine.Object.Destroy(couchPanelUni4);
		UnityEngine.Object.Destroy(couchPanelUni5);
		UnityEngine.Object.Destroy(couchPanelUni6);
		UnityEngine.Object.Destroy(couchPanelUni7);
		UnityEngine.Object.Destroy(couchPanelUni8);
	}

	/// <summary>
	/// The flick method ends the list of prefixes, and its body is identical in shape to the
	/// others. Any change to the panel layout, such as a ninth Panel field, must be repeated in
	/// every method of this file.
	/// </summary>
	public void DestroyFlickPanelObjects()
	{
		UnityEngine.Object.Destroy(flickPanelPin1);
		UnityEngine.Object.Destroy(flickPanelPin2);
		UnityEngine.Object.Destroy(flickPanelPin3);
		UnityEngine.Object.Destroy(flickPanel1);
		UnityEngine.Object.Destroy(flickPanel2);
		UnityEngine.Object.Destroy(flickPanel3);
		UnityEngine.Object.Destroy(flickPanel4);
		UnityEngine.Object.Destroy(flickPanel5);
		UnityEngine.Object.Destroy(flickPanel6);
		UnityEngine.Object.Destroy(flickPanel7);
		UnityEngine.Object.Destroy(flickPanel8);
		UnityEngine.Object.Destroy(flickPanelUni1);
		UnityEngine.Object.Destroy(flickPanelUni2);
		UnityEngine.Object.Destroy(flickPanelUni3);
		UnityEngine.Object.Destroy(flickPanelUni4);
		UnityEngine.Object.Destroy(flickPanelUni5);
		UnityEngine.Object.Destroy(flickPanelUni6);
		UnityEngine.Object.Destroy(flickPanelUni7);
		UnityEngine.Object.Destroy(flickPanelUni8);
	}
}
