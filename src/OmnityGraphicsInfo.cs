using UnityEngine;

public static class OmnityGraphicsInfo
{
 /// <summary>
 /// Direct3D's clip space differs from OpenGL's, so some matrices are built by hand for it.
 /// </summary>
 public static bool bDirectX = SystemInfo.graphicsDeviceVersion.StartsWith("Direct3D");
}
