/*
 * A panel component whose one action shows its edit-info object.
 */
using UnityEngine;

public class ChenmiUI : MonoBehaviour {
	public GameObject _edit_info;

	public void ShowEditInfo() { _edit_info.SetActive(true); }
}
