using UnityEngine;

/// <summary>
/// Holds the root that the widgets shown over the fight's 3D units (life bars, numbers) hang from,
/// so they can be scaled together.
/// </summary>
public static class UI3DWidgetManager
{
	private static GameObject root;

	public static GameObject GetRoot()
	{
		if (root == null)
		{
			root = new GameObject("UI3DWidgetRoot");
		}
		return root;
	}
}
