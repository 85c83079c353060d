// The hold command: keeps a control pressed while frames run.
using UnityEngine;

public static partial class Host
{
	public static void Hold(string path, float seconds)
	{
		GameObject go = Active(path);
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		Engine.Run(seconds);
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		Engine.Step();
	}
}
