/// <summary>
/// Gives a pet skill type's current value from a shared table, or 0 when that type was never set.
/// </summary>
public class PetSkill {
	public enum SkillType { XunBao }
}

public class PetManager {
	public static PetManager Instance = new PetManager();
	public Dictionary<PetSkill.SkillType, float> _skills = new();

	public float GetPetSkillCurrentValue(PetSkill.SkillType type) { return _skills.GetValueOrDefault(type); }
}
