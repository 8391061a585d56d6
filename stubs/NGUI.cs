// Stand-in for NGUI, the game's interface library.
using UnityEngine;

public class UIWidget : MonoBehaviour { public Color color = Color.white; }
public class UILabel : UIWidget { public string text = ""; }
public class UITexture : UIWidget {}
public class UIGrid : MonoBehaviour { public bool repositionNow; }
public class UIButton : UIButtonColor {}

public class UIButtonColor : MonoBehaviour {
	public enum State { Normal, Disabled }
	public State state;
	/// <summary>
	/// Only stores the state; NGUI's version also recolors the widget, instantly when asked.
	/// </summary>
	public void SetState(State state, bool instant) => this.state = state;
}

public static class Localization {
	public static string Get(string key) => File.ReadLines(Path.Combine(AppContext.BaseDirectory, "src", "Localization.txt"))
		.Select(line => line.Split(',', 2)).FirstOrDefault(p => p[0] == key)?[1] ?? key;
}
