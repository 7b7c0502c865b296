/// <summary>
/// The status effects that attacks put on characters.
/// </summary>
public class CStatusEfectManager
{
	public enum STATUS_EFFECT
	{
		BURN
	}
}
