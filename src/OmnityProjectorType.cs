/// <summary>
/// Three projector kinds: rectilinear, full-dome fisheye or truncated fisheye.
/// </summary>
public enum OmnityProjectorType
{
 Rectilinear,
 FisheyeFullDome,
 FisheyeTruncated
}
