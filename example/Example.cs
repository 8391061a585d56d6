// The start: plays Unity's part, the scene and its wiring, and the player's.
using UnityEngine;

/// <summary>
/// Holds the three controls the steps drive; Make fills these fields like any other, keeping _menu
/// at its preset three items.
/// </summary>
public class Example : MonoBehaviour {
	public TeamSettingControl _team;
	public TutorialMenuItemControl[] _menu = new TutorialMenuItemControl[3];
	public TransportTargetControl _transport;

	static T Make<T>() => (T)Make(typeof(T));

	// Wires as the editor would: GameObjects hidden, empty fields filled, arrays five unless sized.
	static object Make(Type type, Transform parent = null) {
		var obj = new GameObject();
		obj.transform.parent = parent;
		obj.SetActive(type != typeof(GameObject));
		if (type == typeof(GameObject))
			return obj;
		Component c = obj.AddComponent(type);
		// Only fields declared on the type itself are wired, so inherited ones such as gameObject,
		// enabled or color stay untouched.
		foreach (var f in type.GetFields().Where(field => field.DeclaringType == type)) {
			// A preset array, such as _menu's three, is filled in place; an array field left null
			// gets five elements; a field that is not an array gives null here.
			var array = (Array)(f.FieldType.IsArray ? f.GetValue(c) ?? Array.CreateInstance(f.FieldType.GetElementType(), 5) : null);
			for (int i = 0; i < array?.Length; i++)
				array.SetValue(Make(f.FieldType.GetElementType(), c.transform), i);
			// Only null fields are replaced, so preset values such as a new CharState or a
			// UILabel's empty text are kept.
			if (f.GetValue(c) == null)
				f.SetValue(c, array ?? Make(f.FieldType, c.transform));
		}
		return c;
	}

	/// <summary>
	/// Counts a hidden parent, so a shown child inside a hidden dialog reads off.
	/// </summary>
	static string On(GameObject obj) => obj.activeInHierarchy ? "on" : "off";
	static string Join<T>(IEnumerable<T> items, Func<T, object> show) => string.Join(",", items.Select(show));

	public static List<string> Run() {
		// Fresh hero roster each run; PlayerPrefs and other static state carry over between runs.
		DataControl.Instance = new();
		// Each of these constructors sets its class's static Instance, which the later steps reach
		// through.
		Make<Utils>();
		Make<PlayerControl>();
		Make<UIControl>();
		// Make hides plain GameObjects, so the team info dialog is shown by hand.
		Make<TeamInfoControl>()._teaminfo_dlg.SetActive(true);
		var e = Make<Example>();
		var t = e._team;
		var p = e._transport;
		(t._hero_select_obj = Make<UILabel>().gameObject).AddComponent(typeof(HeroSelectControl));
		for (int i = 0; i < 5; i++)
			t._slots[i]._hero_pos = i;
		e._menu[1]._need_can_buy = true;
		e._menu[2]._need_age_18 = true;
		// name, unlocked, position, power, luck
		foreach (var (name, unlocked, pos, gs, luck) in new[] { ("Bran", true, 1, 200, 40), ("Ayla", true, 0, 100, 60), ("Dax", false, -1, 500, 500) }) {
			// Ayla starts at position 0 and Bran at 1; Dax is locked and off the team at -1.
			var a = Make<CharControl>();
			a.name = name;
			a._charState = new() { _unlocked = unlocked, _position = pos };
			a._charAttribute = new() { Gs = gs, Magic_find = luck };
			DataControl.Instance._heros.Add(a);
		}
		var bran = DataControl.Instance._heros[0];
		// Attribute 0 starts unlocked and the other two keep ArtifactAttr's default lock.
		var artifact = new Artifact { _ownerCharIndex = 0, _attrs = { new() { _isLocked = false, _gs = 10 }, new() { _magic_find = 5 }, new() { _gs = 20 } } };
		Func<string> team = () => $"dialog {On(t._teamsetting_dlg)}, top bar {On(PlayerControl.Instance._top_ui)}, slots {Join(t._slots, s => s.GetHero()?.name)}, "
			+ $"list {Join(t._hero_list_parent.GetComponentsInChildren<UILabel>(), l => l.text + (l.color == Color.gray ? " out" : " in"))}, {t._team_all_power.text}, {t._team_all_lucky.text}, "
			+ $"free slot {t.HasValidSlot()}, team info {Join(TeamInfoControl.Instance._pos_names, l => l.text)}, main UI {UIControl.Instance._hero_state.text}";
		Func<string> menu = () => $"items {Join(e._menu, m => $"{On(m._sel)}/{On(m._related_obj)}/{m._title.color.r}")}, tip {Utils.Instance._tip.text}, edit info {On(UIControl.Instance._chenmi_ui._edit_info)}";
		// Reads the key that ArtifactManager.SaveArtifact(0, 1) writes.
		Func<string> hero = () => $"locked {Join(artifact._attrs, a => a._isLocked)}, saved {PlayerPrefs.GetInt("artifact_0_1")}, Bran's power {bran._charAttribute.Gs}, luck {bran._charAttribute.Magic_find}";
		Func<string> transport = () => $"title {On(p._title)}, alternate {On(p._disable_title)}, preview {p._preview.color.r}, button {p._btn.enabled} {p._btn.state}";
		// Steps run in order and each screen is read right after its action, so entry i shows the
		// state after steps 0 through i; for example, clicking slot 0 moves Ayla to -1, so later
		// screens list her gray.
		return new (string, Action, Func<string>)[] {
			("open team setting", t.ShowUp, team),
			("click slot 0", t._slots[0].OnClickHeroPos, team),
			("close team setting", t.CloseTeamSetting, team),
			("open it again", t.ShowUp, team),
			("click tutorial item 0", e._menu[0].OnClicked, menu),
			("click item 1, behind a purchase", e._menu[1].OnClicked, menu),
			("click item 2, behind the age check", e._menu[2].OnClicked, menu),
			("disable transport target", () => p.SetEnable(false), transport),
			("enable it again", () => p.SetEnable(true), transport),
			("unlock artifact attribute", artifact.UnlockNextArtifact, hero),
			("add artifact to Bran", () => artifact.CalculationBasicAttribute(new List<SkillBase>(), bran), hero),
		}.Select(step => { step.Item2(); return step.Item1 + ": " + step.Item3(); }).ToList();
	}

	static void Main() { Run().ForEach(Console.WriteLine); }
}
