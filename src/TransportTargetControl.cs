/*
 * Switches one transport destination entry between its enabled and disabled looks.
 */
using UnityEngine;

public class TransportTargetControl : MonoBehaviour {

	public UITexture _preview = null;
	public GameObject _disable_title = null;
	public GameObject _title = null;
	public UIButton _btn = null;

	// Use this for initialization
	void Start () {	}
	
	// Update is called once per frame
	void Update () {	}

	public void SetEnable(bool isenable) {
		_disable_title.SetActive (!isenable);
		_title.SetActive (isenable);
		_preview.color = (isenable ? Color.white : Color.gray);
		_btn.enabled = isenable;
		// A disabled entry shows the alternate title, a gray preview and a button that can't be
		// clicked; passing true applies the button state at once.
		_btn.SetState (isenable? UIButtonColor.State.Normal : UIButtonColor.State.Disabled, true);
	}
}
