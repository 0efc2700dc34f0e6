// Stand-in for the Everyplay recording plug-in (not the service): recording is supported and ready;
// start and stop set IsRecording; the sharing view is printed.
using UnityEngine;

public static class Everyplay
{
	static bool recording;
	public static bool IsRecordingSupported() { return true; }
	public static bool IsReadyForRecording() { return true; }
	public static bool IsRecording() { return recording; }
	public static void SetDisableSingleCoreDevices(bool disable) { }
	public static void StartRecording() { recording = true; Engine.Print("Recording started"); }
	public static void StopRecording() { recording = false; Engine.Print("Recording stopped"); }
	public static void ShowSharingModal() { Engine.Print("Recording: sharing view shown"); }
}
