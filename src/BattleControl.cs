/// <summary>
/// Shared flag telling whether a battle is in progress, false until set.
/// </summary>
public class BattleControl {
	public static BattleControl Instance = new BattleControl();
	public bool _in_battle;

	public bool InBattle() { return _in_battle; }
}
