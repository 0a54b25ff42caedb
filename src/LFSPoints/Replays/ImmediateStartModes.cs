/// <summary>
/// A two-valued yes/no setting, where No is zero and so the enum's default.
/// </summary>
public enum ImmediateStartFlags {
	No = 0,
	Yes = 1
}
