/*
 * Constructing one makes it the shared Instance; a refresh sets each position label to the name of
 * the hero standing at that index, or blank.
 */
using UnityEngine;

public class TeamInfoControl : MonoBehaviour {
	public static TeamInfoControl Instance;

	public GameObject _teaminfo_dlg;
	public UILabel[] _pos_names;

	public TeamInfoControl() { Instance = this; }

	public void RefreshPosState() {
		for (int i = 0; i < _pos_names.Length; i++)
			_pos_names[i].text = DataControl.Instance._heros.Find(a => a._charState._position == i)?.name ?? "";
	}
}
