/*
 * Drives a team-setup dialog. ShowUp fills the hero slots and builds one selection entry for each
 * unlocked hero. RefreshHeroList and RefreshTeamInfo recompute the shown states and the team
 * totals. CloseTeamSetting hides the dialog and updates other UI. The constructor sets the static
 * Instance, and _hero_selects holds the entries built by the last ShowUp so that later refreshes
 * can reach them.
 */
using UnityEngine;
using System.Collections.Generic;


public class TeamSettingControl : MonoBehaviour
{
	public static TeamSettingControl Instance = null;

	public GameObject _teamsetting_dlg = null;
	public HeroSlotControl[] _slots = null;

	// 作伙所有都放在这个下面
	public UIGrid _hero_list_parent = null;
	public GameObject _hero_select_obj = null;

	// 团队属性信息
	public UILabel _team_all_power = null;
	public UILabel _team_all_lucky = null;

	List<HeroSelectControl> _hero_selects = new List<HeroSelectControl> ();

	/// <summary>
	/// Sets the static Instance when Unity constructs the component, so other code can reach the
	/// dialog through it; if several are built, the last one wins.
	/// </summary>
	public TeamSettingControl() {
		Instance = this;
	}

	void Start () {}

	void Update () {}

	public void RefreshTeamInfo() {
		float all_power = 0;
		float all_magicfind = 0;
		foreach (CharControl a in DataControl.Instance._heros) {
			// Only unlocked heroes with a position of zero or above count toward the totals.
			if(a._charState._unlocked && a._charState._position >= 0) {
				all_power += a._charAttribute.Gs;
				all_magicfind += a._charAttribute.Magic_find;
			}
		}

		// HuFu 幸运骰子
		if (HuFuManager.Instance.GetHufuValue (HuFu.HuFuType.XingYunSaiZi) > 0) {
			all_magicfind += HuFuManager.Instance.GetHufuValue (HuFu.HuFuType.XingYunSaiZi);
		}

		// pet
		if (PetManager.Instance.GetPetSkillCurrentValue (PetSkill.SkillType.XunBao) > 0) {
			all_magicfind += PetManager.Instance.GetPetSkillCurrentValue (PetSkill.SkillType.XunBao);
		}

		// mapbuff
		if (MapBuffManager.Instance.HasBuff (eMapBuffType.AddLucky)) {
			// The map buff scales all luck by 25% after the flat bonuses are added, e.g. 80 from
			// heroes plus 20 from charm and pet gives 100, which becomes 125.
			all_magicfind *= 1.25f;
		}

		_team_all_power.text = Localization.Get("ui_total_zhanli") + " " + all_power.ToString ("f0");
		_team_all_lucky.text = Localization.Get("ui_total_luck") + " " + all_magicfind.ToString ("f0");
	}

	public void ShowUp()
	{
		// The dialog does not open during battle.
		if(BattleControl.Instance.InBattle())
			return;
		
		PlayerControl.Instance.ShowTopUI(true);

		_teamsetting_dlg.SetActive (true);

		// Old entries are destroyed and the list is cleared so that opening the dialog again does
		// not duplicate them.
		Utils.ClearChildren (_hero_list_parent.transform);
		_hero_selects.Clear ();

		foreach (CharControl a in DataControl.Instance._heros) {
			if(a._charState._unlocked) {

				foreach (HeroSlotControl b in _slots) {
					// Each hero goes into the first slot whose position matches; a hero with no
					// matching slot gets only a list entry.
					if(a._charState._position == b._hero_pos) {
						b.SetHeroIn(a);
						break;
					}
				}

				// 增加一个选择项
				GameObject obj = Utils.Instance.QuickInstantiate(_hero_select_obj, _hero_list_parent.transform);
				obj.GetComponent<HeroSelectControl>().Setup(a);
				_hero_selects.Add(obj.GetComponent<HeroSelectControl>());
			}
		}

		Utils.RefreshUIGrid (_hero_list_parent);
		RefreshTeamInfo ();
	}

	public void CloseTeamSetting()
	{
		PlayerControl.Instance.ShowTopUI(false);

		_teamsetting_dlg.SetActive (false);

		if(TeamInfoControl.Instance._teaminfo_dlg.activeInHierarchy) {
			TeamInfoControl.Instance.RefreshPosState();
		}
	
		UIControl.Instance.SetupHeroState ();
	}

	public void RefreshHeroList()
	{
		foreach (HeroSelectControl select in _hero_selects) {
			select.RefreshState();
		}

		RefreshTeamInfo ();
	}

	public bool HasValidSlot() {
		int ex = 0;
		foreach (HeroSlotControl slot in _slots) {
			if(slot.ExistHero())
				ex++;
		}
		// Returns true while fewer than five slots hold a hero, e.g. four filled slots still leave
		// room.
		return ex < 5;
	}

	public void DropHero(CharControl hero) {
		foreach (HeroSlotControl slot in _slots) {
			if(slot.GetHero() == hero) {
				// Reuses the slot's click handler to remove the hero; only the first slot holding
				// that hero is touched.
				slot.OnClickHeroPos();
				break;
			}
		}
	}
}
