/// <summary>
/// The kind of shot request sent in CCPVPRequest.type; the client sends every shot as AutoPVP.
/// </summary>
public enum PVPRequestType
{
    AutoPVP,
}
