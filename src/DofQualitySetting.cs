/// <summary>
/// Serializable int enum of three quality levels: Low, Medium, High.
/// </summary>
[System.Serializable]
public enum DofQualitySetting : int
{
	Low = 0,
	Medium = 1,
	High = 2,
}
