/// <summary>
/// How the window is shown after a resize: as the application already shows it, windowed, or full screen.
/// </summary>
public enum OmnityFullScreenMode
{
 ApplicationDefault,
 Windowed,
 FullScreen
}
