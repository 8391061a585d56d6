/*
 * Shared main UI: it reports whether payments are possible and lists team heroes' names in
 * position order, space-separated, so Ayla at 0 and Bran at 1 read "Ayla Bran".
 */
using UnityEngine;

public class UIControl : MonoBehaviour {
	public static UIControl Instance;

	public ChenmiUI _chenmi_ui;
	public UILabel _hero_state;

	public UIControl() { Instance = this; }

	public bool CheckCanBuy() { return AppStore.CanMakePayments; }

	public void SetupHeroState() {
		_hero_state.text = string.Join(" ", DataControl.Instance._heros.Where(a => a._charState._position >= 0)
			.OrderBy(a => a._charState._position).Select(a => a.name));
	}
}
