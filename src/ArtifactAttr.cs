/// <summary>
/// Adds this attribute's power and luck to a hero's totals; each call stacks again, whatever
/// _isLocked holds.
/// </summary>
public class ArtifactAttr {
	public bool _isLocked = true;
	public float _gs;
	public float _magic_find;

	public void CalculationBasicAttribute(List<SkillBase> skillList, CharControl self) {
		self._charAttribute.Gs += _gs;
		self._charAttribute.Magic_find += _magic_find;
	}
}
