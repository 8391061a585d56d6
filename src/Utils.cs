/*
 * Shared helpers, reached through Instance once one is constructed: detach a parent's children,
 * clone a prefab under a parent and show it, flag a grid for repositioning, and set the tip label.
 */
using UnityEngine;

public class Utils : MonoBehaviour {
	public static Utils Instance;

	public UILabel _tip;

	public Utils() { Instance = this; }

	public static void ClearChildren(Transform parent) {
		foreach (Transform t in parent)
			Destroy(t.gameObject);
	}

	public GameObject QuickInstantiate(GameObject prefab, Transform parent) {
		GameObject obj = Instantiate(prefab);
		obj.transform.parent = parent;
		obj.SetActive(true);
		return obj;
	}

	public static void RefreshUIGrid(UIGrid grid) { grid.repositionNow = true; }
	public void ShowTip(string text) { _tip.text = text; }
}
