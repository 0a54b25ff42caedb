/// <summary>
/// Ordered skill levels from 0 to 4, used as plain values rather than bits.
/// </summary>
public enum SkillFlags {
	Newbie = 0,
	Learner = 1,
	OK = 2,
	Quick = 3,
	Pro = 4
}
