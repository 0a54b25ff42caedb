/// <summary>
/// Three plain weather values rather than bits; Clear is zero and so the default.
/// </summary>
public enum WeatherFlags {
	Clear = 0,
	Cloudy = 1,
	Sunset = 2
}
