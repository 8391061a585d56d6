/*
 * The player's component: constructing one makes it the shared Instance, which shows or hides the
 * top bar.
 */
using UnityEngine;

public class PlayerControl : MonoBehaviour {
	public static PlayerControl Instance;

	public GameObject _top_ui;

	public PlayerControl() { Instance = this; }

	public void ShowTopUI(bool show) { _top_ui.SetActive(show); }
}
