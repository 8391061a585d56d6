/// <summary>
/// The shared hero roster, which other code searches by position or reads by index.
/// </summary>
public class DataControl {
	public static DataControl Instance = new DataControl();
	public List<CharControl> _heros = new();
}
