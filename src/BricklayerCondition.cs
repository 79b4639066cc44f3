/// <summary>
/// Four options: no condition, or above, at or below ground level.
/// </summary>
public enum BricklayerCondition
{
	None,
	AboveGroundLevel,
	GroundLevel,
	BelowGroundLevel
}
