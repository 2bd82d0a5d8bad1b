/// <summary>
/// Distance units: pixels, inches and centimeters, numbered 0 to 2.
/// </summary>
public enum DistanceUnit
{
	Pixels,
	Inches,
	Centimeters,
}
