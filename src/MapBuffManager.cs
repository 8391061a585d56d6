/// <summary>
/// Tracks map buffs; a buff counts as active while it is in the list.
/// </summary>
public enum eMapBuffType { AddLucky }

public class MapBuffManager {
	public static MapBuffManager Instance = new MapBuffManager();
	public List<eMapBuffType> _buffs = new();

	public bool HasBuff(eMapBuffType type) { return _buffs.Contains(type); }
}
