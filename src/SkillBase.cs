/// <summary>
/// Empty skill base type; callers pass lists of it to attribute calculations.
/// </summary>
public class SkillBase {}
