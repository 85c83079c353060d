// Stand-in for the Everyplay SDK (gameplay video replays): supported, records recording state and metadata, holds no video.
using System.Collections.Generic;

public static class Everyplay
{
	static bool recording, paused;
	public static int recordingsMade, timesShown;
	public static readonly Dictionary<string, object> metadata = new Dictionary<string, object>();

	/// <summary>
	/// Always true here, unlike the real SDK, which answers by device and platform.
	/// </summary>
	public static bool IsSupported() { return true; }
	public static bool IsRecordingSupported() { return true; }
	public static bool IsRecording() { return recording; }
	public static bool IsPaused() { return paused; }
	public static void StartRecording() { recording = true; paused = false; }
	public static void StopRecording() { if (recording) recordingsMade++; recording = paused = false; }
	public static void PauseRecording() { if (recording) paused = true; }
	public static void ResumeRecording() { paused = false; }
	public static void Show() { timesShown++; }
	public static void SetMetadata(string key, object value) { metadata[key] = value; }

	public static void Reset() { recording = paused = false; recordingsMade = timesShown = 0; metadata.Clear(); }
}
