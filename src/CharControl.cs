/*
 * A hero: its unlock flag, team position (-1 meaning off the team) and power and luck totals.
 */
using UnityEngine;

public class CharControl : MonoBehaviour {
	public CharState _charState = new();
	public CharAttribute _charAttribute = new();
}

public class CharState {
	public bool _unlocked;
	public int _position = -1;
}

public class CharAttribute {
	public float Gs;
	public float Magic_find;
}
