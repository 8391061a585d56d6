/*
 * A team slot holding one hero; clicking a filled slot moves that hero off the team (-1), empties
 * the slot and refreshes the team setting's hero list.
 */
using UnityEngine;

public class HeroSlotControl : MonoBehaviour {
	public int _hero_pos;

	CharControl _hero;

	public void SetHeroIn(CharControl hero) { _hero = hero; }
	public bool ExistHero() { return _hero != null; }
	public CharControl GetHero() { return _hero; }

	public void OnClickHeroPos() {
		if (_hero == null)
			return;
		_hero._charState._position = -1;
		_hero = null;
		TeamSettingControl.Instance.RefreshHeroList();
	}
}
