/// <summary>
/// Holds the messages shown when a chest-opening request times out or fails.
/// </summary>
public class OpenChestError
{
	public static string WaitingTimeOut = "Request timeout!";
	public static string RequestError = CommonHints.UnknowError;
}
