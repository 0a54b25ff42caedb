/// <summary>
/// Wind strength as plain values rising from None, which is zero, to High.
/// </summary>
public enum WindFlags {
	None = 0,
	Low = 1,
	High = 2
}
