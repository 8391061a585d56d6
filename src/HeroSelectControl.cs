/*
 * A hero list entry that writes its hero's name to its own UILabel, white when on the team and
 * gray when off it.
 */
using UnityEngine;

public class HeroSelectControl : MonoBehaviour {
	CharControl _hero;

	public void Setup(CharControl hero) {
		_hero = hero;
		RefreshState();
	}

	public void RefreshState() {
		UILabel label = gameObject.GetComponent<UILabel>();
		label.text = _hero.name;
		label.color = (_hero._charState._position >= 0 ? Color.white : Color.gray);
	}
}
