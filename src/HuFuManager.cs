/// <summary>
/// Looks up a stored value for each HuFuType, giving 0 for a type never set.
/// </summary>
public class HuFu {
	public enum HuFuType { XingYunSaiZi }
}

public class HuFuManager {
	public static HuFuManager Instance = new HuFuManager();
	public Dictionary<HuFu.HuFuType, float> _values = new();

	public float GetHufuValue(HuFu.HuFuType type) { return _values.GetValueOrDefault(type); }
}
