using omnitymono.DLLExports;
using UnityEngine;

/// <summary>
/// A projection screen: a GameObject showing a section of the unit sphere, with a material from one of the
/// final pass shaders or from a shader found by name.
/// </summary>
public class ScreenShape
{
 public enum FinalPassShaderType
 {
  Omnity4,
  Omnity4Alpha,
  Custom
 }

 /// <summary>
 /// The section in degrees: theta runs around the vertical axis, phi up from the horizon.
 /// </summary>
 public class SphereParams
 {
  public float thetaStart = -90;
  public float thetaEnd = 90;
  public float phiStart = 45;
  public float phiEnd = -45;

  /// <summary>
  /// Set it to rebuild the mesh on the next SpawnOrUpdateScreen.
  /// </summary>
  public bool flagRegenerateScreen = false;
 }

 public bool startEnabled = true;
 public FinalPassShaderType finalPassShaderType = FinalPassShaderType.Omnity4;

 /// <summary>
 /// The shader's name, for FinalPassShaderType.Custom.
 /// </summary>
 public string shaderFileName = string.Empty;
 public SphereParams sphereParams = new SphereParams();
 public Transform trans = null;
 public Renderer renderer = null;

 const int columns = 32;
 const int rows = 16;

 /// <summary>
 /// Makes the screen's GameObject under the Omnity.
 /// </summary>
 public void SpawnScreenShape(Omnity anOmnity)
 {
  GameObject go = new GameObject("ScreenShape");
  go.transform.parent = anOmnity.transform;
  SpawnOrUpdateScreen(go, true);
 }

 /// <summary>
 /// A new screen gets its mesh, material and enabled state; an existing one rebuilds its mesh when flagged.
 /// </summary>
 public void SpawnOrUpdateScreen(GameObject go, bool newScreen)
 {
  trans = go.transform;
  MeshFilter meshFilter = go.GetComponent<MeshFilter>() ?? go.AddComponent<MeshFilter>();
  renderer = go.GetComponent<MeshRenderer>() ?? go.AddComponent<MeshRenderer>();
  if (newScreen || sphereParams.flagRegenerateScreen)
  {
   meshFilter.mesh = MakeSphereSection();
   sphereParams.flagRegenerateScreen = false;
  }
  if (newScreen)
  {
   ApplyShader();
   renderer.enabled = startEnabled;
  }
 }

 void ApplyShader()
 {
  switch (finalPassShaderType)
  {
   case FinalPassShaderType.Custom:
    renderer.material = new Material(Shader.Find(shaderFileName));
    break;
   case FinalPassShaderType.Omnity4Alpha:
    FinalPassShaderOmnity4Alpha.Apply(renderer);
    break;
   default:
    FinalPassShaderOmnity4.Apply(renderer);
    break;
  }
 }

 /// <summary>
 /// A grid over theta and phi; u runs from thetaStart to thetaEnd, v from phiEnd to phiStart.
 /// </summary>
 Mesh MakeSphereSection()
 {
  var vertices = new Vector3[(columns + 1) * (rows + 1)];
  var uv = new Vector2[vertices.Length];
  var triangles = new int[columns * rows * 6];
  for (int row = 0; row <= rows; row++)
  {
   for (int column = 0; column <= columns; column++)
   {
    float u = column / (float)columns;
    float v = row / (float)rows;
    float theta = Mathf.Lerp(sphereParams.thetaStart, sphereParams.thetaEnd, u) * Mathf.Deg2Rad;
    float phi = Mathf.Lerp(sphereParams.phiEnd, sphereParams.phiStart, v) * Mathf.Deg2Rad;
    int i = row * (columns + 1) + column;
    vertices[i] = new Vector3(Mathf.Cos(phi) * Mathf.Sin(theta), Mathf.Sin(phi), Mathf.Cos(phi) * Mathf.Cos(theta));
    uv[i] = new Vector2(u, v);
   }
  }
  int t = 0;
  for (int row = 0; row < rows; row++)
  {
   for (int column = 0; column < columns; column++)
   {
    int i = row * (columns + 1) + column;
    triangles[t++] = i;
    triangles[t++] = i + columns + 1;
    triangles[t++] = i + 1;
    triangles[t++] = i + 1;
    triangles[t++] = i + columns + 1;
    triangles[t++] = i + columns + 2;
   }
  }
  return new Mesh { vertices = vertices, uv = uv, triangles = triangles };
 }
}
