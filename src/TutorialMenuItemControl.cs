/*
 * Makes one tutorial menu item act like a radio button: if the purchase and age checks pass,
 * clicking it shows its own marker and related object and hides those of its sibling items.
 */
using UnityEngine;

public class TutorialMenuItemControl : MonoBehaviour {

	public UILabel _title = null;
	public GameObject _sel = null;

	public GameObject _related_obj = null;

	// 是不是有内购处理 需要18
	public bool _need_age_18 = false;

	// 是不是需要进行内购行为
	public bool _need_can_buy = false;

	void Start () {		}
	
	void Update () {		}

	public void OnClicked() {
		// 点击处理
		if (_need_can_buy && !UIControl.Instance.CheckCanBuy ())
			return;

		// A player under 18 gets a tip, and the info editor opens if that UI exists; the item
		// stays unselected.
		if (_need_age_18 && Chenmi.Instance.GetAge () < 18) {
			Utils.Instance.ShowTip("根据国家规定，未成年人不能进行内购，敬请理解！");

			// 打开！
			if(UIControl.Instance._chenmi_ui != null)
				UIControl.Instance._chenmi_ui.ShowEditInfo();
			return;
		}

		SetSelected (true);

		// 要把兄弟节点们都设置为未选中状态
		TutorialMenuItemControl[] items = transform.parent.GetComponentsInChildren<TutorialMenuItemControl> ();
		foreach (TutorialMenuItemControl item in items) {
			if(item != this)
				item.SetSelected(false);
		}
	}

	public void SetSelected(bool sel) {
		_sel.SetActive (sel);
		_related_obj.SetActive (sel);

		if (sel) {
			// A selected title uses a light gray, an unselected one the darker Color.gray.
			_title.color = new Color(0.8f, 0.8f, 0.8f);
		} else {
			_title.color = Color.gray;
		}
	}
}
