using UnityEngine;

public static class OmnityShaderExtensions
{
 /// <summary>
 /// The edge-blend vertex-lit shader, found by name; it may be called on an unset shader field.
 /// </summary>
 public static Shader GetShader(this Shader shader)
 {
  return Shader.Find("Mitebex/Omnity/EdgeBlendVertexLit");
 }
}
