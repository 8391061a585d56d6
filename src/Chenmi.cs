/// <summary>
/// Shared holder of the player's age, which stays zero until set.
/// </summary>
public class Chenmi {
	public static Chenmi Instance = new Chenmi();
	public int _age;

	public int GetAge() { return _age; }
}
