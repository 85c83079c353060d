// Stand-in for the iTween Visual Path Editor's iTweenPath: a named list of nodes, registered by name while enabled, read back by GetPath.
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public string pathName = "";
	public List<Vector3> nodes = new List<Vector3>();
	static readonly Dictionary<string, iTweenPath> paths = new Dictionary<string, iTweenPath>();

	void OnEnable() { paths[pathName.ToLower()] = this; }

	void OnDisable()
	{
		if (paths.TryGetValue(pathName.ToLower(), out iTweenPath p) && p == this) paths.Remove(pathName.ToLower());
	}

	public static Vector3[] GetPath(string requestedName)
	{
		iTweenPath p;
		return requestedName != null && paths.TryGetValue(requestedName.ToLower(), out p) && p != null ? p.nodes.ToArray() : null;
	}
}
