/*
 * Builds projection matrices for projectors, draws IMGUI editors for their settings and for the
 * window size, registers GUI tabs, and manages a directory of XML config files. The perspective
 * settings turn four per-side field-of-view angles into an off-center frustum matrix, or return a
 * cached orthographic matrix for the fisheye projector types, and they round-trip through flat XML
 * elements. The fullscreen helper keeps a goal window rect; ReadXML can queue a resize that a
 * later DoUpdate hands to Omnity.onResizeWindowFunctionCallback. Tabbed features add a tab to
 * OmnityGUI.omnityGUITabs while enabled and remove it when disabled. The file chooser lists files
 * matching searchFilter, lets the user pick one or mark a default, and keeps the default's name in
 * an INI file that is read at startup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static OmnityHelperFunctions;

[Serializable]
public class OmnityPerspectiveMatrix
{
 /// <summary>
 /// Cache key for GetOrthographicMatrix: it is null until the first build and then holds the
 /// flipHorizontal value that orthographicProjectionMatrix was built with.
 /// </summary>
 private bool? lastComputedFlipHorizontal = null;
 

 public MatrixMode matrixMode = MatrixMode.Default;
 public bool flipHorizontal = false;
 /// <summary>
 /// Each fov field is a half-angle in degrees from the view axis to one side, so these defaults
 /// give a total span of about 90 degrees on each axis.
 /// </summary>
 public float fovL = 45f + 5e-3f;
 public float fovR = 45f + 5e-3f;
 public float fovT = 45f + 5e-3f;
 public float fovB = 45f + 5e-3f;
 private string expanderHash = OmnityHelperFunctions.OmnityUniqueHash.uniqueHash;


 public float near = 0.1f;
 public float far = 2000.0f;
 /// <summary>
 /// Holds the cached result of MakeMatrixOrthographic; it is only valid while
 /// lastComputedFlipHorizontal matches flipHorizontal.
 /// </summary>
 Matrix4x4 orthographicProjectionMatrix = Matrix4x4.identity;
 public float orthographicSize = .5f;


	/// <summary>
	/// The hook receives the frustum extents already projected onto the near plane, not the angles,
	/// along with the mode.
	/// </summary>
	public delegate Matrix4x4 CustomMatrixFunction(float left, float right, float bottom, float top, float near, float far, MatrixMode matrixMode);

	/// <summary>
	///  Override this with calls to the GL.* API to generate a custom-but-still-a-4x4-matrix
	/// </summary>
	/// <remarks>
	/// This is a hook that you can use if you want to provide a special Matrix generator.  
	/// </remarks>
 public static CustomMatrixFunction customMatrixFunction = null;

 /// <summary>
 /// Rectilinear projectors get a collapsible editor whose fields depend on matrixMode; every other
 /// type only shows the flip toggle, because flipHorizontal is read only when the orthographic
 /// matrix is built.
 /// </summary>
 public void DrawWidget(OmnityProjectorType projectorType)
 {
        if (projectorType == OmnityProjectorType.Rectilinear)
        {
            if (BeginExpanderSimple(expanderHash, "omnityPerspectiveMatrix", "omnityPerspectiveMatrix", true))
            {
                GUILayout.BeginHorizontal();
                // Orthographic mode edits size and clip planes only, with no angles.
                if (matrixMode == MatrixMode.Orthographic)
                {
                    GUILayout.FlexibleSpace();
                    orthographicSize = FloatInputReset("orthographicSize", orthographicSize, 1.0f);
                    BR();
                    GUILayout.FlexibleSpace();
                    near = FloatInputReset("near", near, -1.0f);
                    BR();
                    GUILayout.FlexibleSpace();
                    far = FloatInputReset("far", far, 1.0f);
                    BR();
                }
                else if (matrixMode == MatrixMode.HorizontalFOV)
                {
                    GUILayout.FlexibleSpace();
                    // Deal with the rule for non-rectilinear, which is left=right, top=bottom=0.
                    fovR = fovT = fovB = fovL = FloatInputResetSlider("fov", fovL * 2.0f,0.0f, 90, 140) / 2.0f;
                    BR();

                    GUILayout.FlexibleSpace();
                    near = FloatInputReset("near", near, -1.0f);
                    far = FloatInputReset("far", far, 1.0f);
                    BR();
                }
                else
                {
                    // Lays out the sides as a cross, each with a reset field and a slider. The top
                    // and left sliders have reversed ranges (90 to 0), so each slider grows toward
                    // the edge it controls.
                    GUILayout.FlexibleSpace();
                    fovT = FloatInputResetNoSpace("fovT", fovT, 45.0f);
                    GUILayout.FlexibleSpace();
                    GUILayout.EndHorizontal();
                    GUILayout.BeginHorizontal();
                    BR();
                    GUILayout.FlexibleSpace();
                    fovT = GUILayout.VerticalSlider(fovT, 90, 0);
                    GUILayout.FlexibleSpace();
                    BR();
                    fovL = FloatInputResetNoSpace("fovL", fovL, 45.0f);
                    fovL = GUILayout.HorizontalSlider(fovL, 90, 0);

                    fovR = GUILayout.HorizontalSlider(fovR, 0, 90);
                    fovR = FloatInputResetNoSpace("fovR", fovR, 45.0f);
                    BR();

                    GUILayout.FlexibleSpace();
                    fovB = GUILayout.VerticalSlider(fovB, 0, 90);
                    GUILayout.FlexibleSpace();
                    BR();
                    GUILayout.FlexibleSpace();
                    fovB = FloatInputResetNoSpace("fovB", fovB, 45.0f);
                    GUILayout.FlexibleSpace();
                    BR();
                    GUILayout.FlexibleSpace();
                    near = FloatInputReset("near", near, -1.0f);
                    far = FloatInputReset("far", far, 1.0f);
                    BR();
                }
                // The mode picker is drawn after the fields, so a new mode changes the layout on
                // the next GUI pass.
                matrixMode = EnumInputReset<OmnityPerspectiveMatrix.MatrixMode> (expanderHash, "matrixMode", matrixMode, MatrixMode.Default, 1, 300);
                GUILayout.EndHorizontal();
            }
            EndExpanderSimple();
        }
        else
        {
            flipHorizontal = BoolInputReset("FlipHorizontal", flipHorizontal, false);
        }

}


	/// <summary>
	///  Main function for producing standard and off-center projection matrices.
	/// </summary>
	/// <remarks>
	/// OmnityProjectorType.Rectilinear produces a symmetrical or off-axis perspective projection matrix from the proportional extent, for the given near & far planes.
	/// OmnityProjectorType.FishEyeFullDome and OmnityProjectorType.FishEyeTruncated produce an orthographic cube projection matrix.
	/// </remarks>
	public Matrix4x4 GetMatrix(OmnityProjectorType projectorType)
 {
	// Rectilinear projectors get a perspective matrix built from the four half-angles. Both
	// fisheye types share the cached orthographic matrix. Unknown types are logged and still
	// receive the orthographic matrix, so callers always get a usable matrix.
	switch(projectorType)
	{
	case OmnityProjectorType.Rectilinear:
		return AsymmetricalViewFrustum(fovL, fovR, fovB, fovT, near, far, matrixMode);
	case OmnityProjectorType.FisheyeFullDome:
		return GetOrthographicMatrix();
	case OmnityProjectorType.FisheyeTruncated:
		return GetOrthographicMatrix();
	default:
		Debug.LogError("Unknown projector type mode " + projectorType);
		return GetOrthographicMatrix ();
	}
}


 /// <summary>
 /// Takes full angles and halves them per side; for example, fovH 90 and fovV 60 give 45 degrees
 /// left and right and 30 degrees down and up.
 /// </summary>
 static Matrix4x4 SymmetricalViewFrustum(float fovH, float fovV, float near, float far, MatrixMode matrixMode)
 {
	return AsymmetricalViewFrustum(fovH/2.0f, fovH/2.0f, fovV/2.0f, fovV/2.0f, near, far, matrixMode);
 }


  /// <summary>
  /// Initializes the frustum with the FOV scaled at a distance specified by the near-clipping plane.
  /// </summary>
  /// <param name="fovLeft">Distance in DEGREES of FOV from center to the left.</param>
  /// <param name="fovRight">Distance in DEGREES of FOV from center to the right.</param>
  /// <param name="fovDown">Distance in DEGREES of FOV from center to the bottom.</param> 
  /// <param name="fovUp">Distance in DEGREES of FOV from center to the top.</param> 
  /// <param name="near">The distance of the near clipping plane.</param>
  /// <param name="far">The distance of the far clipping plane.</param>
  public static Matrix4x4 AsymmetricalViewFrustum(float fovLeft, float fovRight,
											float fovDown, float fovUp, float near, float far, MatrixMode matrixMode) {
    // Each extent is tan(half-angle) × near, which is the side's coordinate on the near plane;
    // left and bottom are negated. With near 0.1, fovUp 45 gives top ≈ 0.1 and fovDown 30 gives
    // bottom ≈ -0.0577. As an angle nears 90 degrees, its extent grows without bound.
    float top=Mathf.Tan(fovUp*Mathf.Deg2Rad)*near;
    float bottom=-Mathf.Tan(fovDown*Mathf.Deg2Rad)*near;
    float left=-Mathf.Tan(fovLeft*Mathf.Deg2Rad)*near;
    float right=Mathf.Tan(fovRight*Mathf.Deg2Rad)*near;

    return PerspectiveOffCenter(left, right, bottom, top, near, far, matrixMode);
  }


 /// <summary>
 /// Builds the off-center perspective matrix, as Matrix4x4.Frustum does.
 /// </summary>
 /// <remarks>
 /// It returns the appropriate Projection matrix for this perspective.
 /// The news is that the byproduct of this calculation IS the off-axis LookAt matrix, and that the camera will thus need to have its position and rotation fields set to identity also.  
 /// We use the output of this function to get the Model-View-Projection continuity we expect.  If you use the output directly, you will break the Renderer.worldToCameraMatrix, among others.
 /// </remarks>
 static Matrix4x4 PerspectiveOffCenter(float left, float right, float bottom, float top, float near, float far, MatrixMode matrixMode)
 {
    // When the hook is set, it replaces the whole formula for every instance. The built-in formula
    // below never reads matrixMode, so the mode only has an effect through the hook.
    if (customMatrixFunction != null) {
      return customMatrixFunction(left, right, bottom, top, near, far, matrixMode);
    }
    // This is the standard frustum form. The scale is 2n/(r-l), and c shifts the center for
    // asymmetric extents; with l=-0.1, r=0.1 and n=0.1, scaleX is 1 and c is 0. The values a and z
    // map eye depth -near to NDC -1 and -far to +1, and w=-1 puts -z into w for the perspective
    // divide. Equal left/right, top/bottom or near/far values divide by zero.
    float scaleX = 2.0f*near / (right - left);
    float scaleY = 2.0f*near / (top-bottom);
    float c = (right + left) / (right - left);
    float b = (top + bottom) / (top - bottom);
    float a = - (far + near) / (far - near);
    float z = -(2.0f*far*near) / (far-near);
    float w = -1.0f;

    // The indexers are [row, column], and all sixteen entries are set explicitly.
    Matrix4x4 retVal = new Matrix4x4 {
      [0, 0] = scaleX, [0, 1] = 0, [0, 2] = c, [0, 3] = 0,
      [1, 0] = 0, [1, 1] = scaleY, [1, 2] = b, [1, 3] = 0,
      [2, 0] = 0, [2, 1] = 0, [2, 2] = a, [2, 3] = z,
      [3, 0] = 0, [3, 1] = 0, [3, 2] = w, [3, 3] = 0
    };

    return retVal;
 }


 /// <summary>
 /// On non-DirectX platforms, Matrix4x4.Ortho maps the unit box with depth -1..1, and a flip swaps
 /// left and right to mirror x. DirectX builds the matrix by hand with reversed depth constants.
 /// </summary>
 Matrix4x4 MakeMatrixOrthographic()
 {
   if (!OmnityGraphicsInfo.bDirectX)
   {
      if (flipHorizontal)
        return Matrix4x4.Ortho(1, -1, -1, 1, -1, 1);
      else
        return Matrix4x4.Ortho(-1, 1, -1, 1, -1, 1);
   }

  
	// With zNear 1 and zFar 0, the depth scale is 1/(0-1) = -1 and the bottom-row z term is 0, so
	// the result is diag(±1, 1, -1, 1).
	float zNear = 1;
   float zFar = 0;

   float left = -1;
   float right = 1;
   float bottom = -1;
   float top = 1;
   
   var row0 = new Vector4((flipHorizontal?-1:1) * 2 / (right - left), 0, 0, 0);
   var row1 = new Vector4(0, 2 / (top - bottom), 0, 0);
   var row2 = new Vector4(0, 0, 1 / (zFar - zNear), 0);
   var row3 = new Vector4(0, 0, -zFar / (zFar - zNear), 1);

   Matrix4x4 retVal = new Matrix4x4();
   retVal.SetRow(0, row0);
   retVal.SetRow(1, row1);
   retVal.SetRow(2, row2);
   retVal.SetRow(3, row3);
   return retVal;
 }

 Matrix4x4 GetOrthographicMatrix()
 {

    // Only a change of flipHorizontal forces a rebuild; the DirectX or non-DirectX branch is fixed
    // by whichever ran on the first build.
    if ( (lastComputedFlipHorizontal == null) || (lastComputedFlipHorizontal!=flipHorizontal))
    {
       lastComputedFlipHorizontal = flipHorizontal;
       orthographicProjectionMatrix = MakeMatrixOrthographic();
    }
    return orthographicProjectionMatrix;

 }

 #region XML Serializers

 /// <summary>
 /// Writes bare elements into whatever element the caller has open. The angles and clip planes are
 /// written with four decimals, so 45.005 becomes "45.0050".
 /// </summary>
 public void WriteXMLInline(System.Xml.XmlTextWriter xmlWriter)
 {
  xmlWriter.WriteElementString("fovL", fovL.ToString("F4"));
  xmlWriter.WriteElementString("fovR", fovR.ToString("F4"));
  xmlWriter.WriteElementString("fovT", fovT.ToString("F4"));
  xmlWriter.WriteElementString("fovB", fovB.ToString("F4"));
  xmlWriter.WriteElementString("near", near.ToString("F4"));
  xmlWriter.WriteElementString("far", far.ToString("F4"));
  xmlWriter.WriteElementString("matrixMode", matrixMode.ToString());
  xmlWriter.WriteElementString("orthographicSize", orthographicSize.ToString());
  xmlWriter.WriteElementString("FlipHorizontal", flipHorizontal.ToString());
 }

 /// <summary>
 /// Each read passes the current value as the fallback, so a missing element leaves that field
 /// unchanged.
 /// </summary>
 public void ReadXMLInline(System.Xml.XPath.XPathNavigator nav)
 {
  fovL = ReadElementFloatDefault(nav, ".//fovL", fovL);
  fovR = ReadElementFloatDefault(nav, ".//fovR", fovR);
  fovT = ReadElementFloatDefault(nav, ".//fovT", fovT);
  fovB = ReadElementFloatDefault(nav, ".//fovB", fovB);
  near = ReadElementFloatDefault(nav, ".//near", near);
  far = ReadElementFloatDefault(nav, ".//far", far);
  orthographicSize = ReadElementFloatDefault(nav, ".//orthographicSize", orthographicSize);
  matrixMode = ReadElementEnumDefault<MatrixMode>(nav, ".//matrixMode", matrixMode);
  flipHorizontal = ReadElementBoolDefault(nav, ".//FlipHorizontal", flipHorizontal);
 }

#endregion


 /// <summary>
 /// Copies only the settings. The cached matrix and its key start empty, so the copy rebuilds its
 /// orthographic matrix on first use, and expanderHash comes from the field initializer.
 /// </summary>
 public OmnityPerspectiveMatrix Clone()
 {
  return new OmnityPerspectiveMatrix()
  {
   fovL = this.fovL,
   fovR = this.fovR,
   fovT = this.fovT,
   fovB = this.fovB,
   near = this.near,
   far = this.far,
   matrixMode = this.matrixMode,
   flipHorizontal = this.flipHorizontal,
   orthographicSize = this.orthographicSize,
  };
 }


 /// <summary>
 /// These values reach customMatrixFunction unchanged; the Special entries start at 10.
 /// </summary>
 public enum MatrixMode
 {
  Default = 0,
  Inverted = 1,
  Orthographic = 2,
  HorizontalFOV = 3,
  // Custom matrix modes, over-write the member to get your own.
  Special_0 = 10,
  Special_1 = 11,
  Special_2 = 12,
  Special_3 = 13,
  Special_4 = 14,
  Special_5 = 15,
  Special_6 = 16,
  Special_7 = 17,
  Special_8 = 18,
  Special_9 = 19,
  Special_10 = 20,
  Special_11 = 21,
  Special_12 = 22
 }
}

[Serializable]
public class OmnityFullScreenHelper
{
 private string expanderHash = OmnityHelperFunctions.OmnityUniqueHash.uniqueHash;

 public bool applyOnLoad = false;

 /// <summary>
 /// Position 0,0 with a size of 1024×768.
 /// </summary>
 public static readonly Rect defaultRes = new Rect()
 {
  width = 1024,
  height = 768
 };

 /// <summary>
 /// Rect is a struct, so this copies defaultRes, and edits never alter the default.
 /// </summary>
 public Rect goalWindowPosAndRes = defaultRes;
 public OmnityFullScreenMode fullScreenMode;

 /// <summary>
 /// This static field is shared by every helper and holds a pending resize target. ReadXML sets it,
 /// and DoUpdate consumes and clears it.
 /// </summary>
 private static Omnity doResize;

 /// <summary>
 /// Reports the current screen size, with x and y always 0.
 /// </summary>
 public static Rect actualWindowPosAndRes => new Rect()
 {
  width = Screen.width,
  height = Screen.height
 };

 #region OnGuiUpdate

 /// <summary>
 /// Fires the callback at most once per queued target, because the field is cleared right after the
 /// call.
 /// </summary>
 public void DoUpdate()
 {
  // Only change our window once per frame.
  if (doResize)
  {
   Omnity.onResizeWindowFunctionCallback(doResize);
   doResize = null;
  }
 }

 /// <summary>
 /// Only whole numbers parse. Empty text or a decimal such as "12.5" keeps the current value, so
 /// the field shows the old number again on the next pass.
 /// </summary>
 static float ParseOrKeep(string text, float current)
 {
  int parsed;
  return int.TryParse(text, out parsed) ? parsed : current;
 }

 public void OnGUI(Omnity parentOmnity)
 {
  GUILayout.BeginHorizontal();
  GUILayout.Label("Window position and Resolution");
  GUILayout.FlexibleSpace();
   GUILayout.Label("x");
   goalWindowPosAndRes.x = ParseOrKeep(GUILayout.TextField(goalWindowPosAndRes.x.ToString(), GUILayout.Width(60)), goalWindowPosAndRes.x);
   GUILayout.Label("y");
   goalWindowPosAndRes.y = ParseOrKeep(GUILayout.TextField(goalWindowPosAndRes.y.ToString(), GUILayout.Width(60)), goalWindowPosAndRes.y);
   GUILayout.Label("w");
   goalWindowPosAndRes.width = ParseOrKeep(GUILayout.TextField(goalWindowPosAndRes.width.ToString(), GUILayout.Width(60)), goalWindowPosAndRes.width);
   GUILayout.Label("h");
   goalWindowPosAndRes.height = ParseOrKeep(GUILayout.TextField(goalWindowPosAndRes.height.ToString(), GUILayout.Width(60)), goalWindowPosAndRes.height);
      
    if (GUILayout.Button("Reset", GUILayout.Width(150))){
      // Also moves the position back to 0,0.
      goalWindowPosAndRes = defaultRes;
    }
    BR();
    fullScreenMode = EnumInputReset<OmnityFullScreenMode>(expanderHash + "fullscreenmode", "fullscreenMode", fullScreenMode, OmnityFullScreenMode.ApplicationDefault,1,300);
    BR();

    GUILayout.FlexibleSpace();
    applyOnLoad = GUILayout.Toggle(applyOnLoad, "applyOnLoad");
    BR();

    // Apply Now is offered only when a callback exists. It resizes at once with the parent Omnity
    // instead of going through the deferred path.
    if (Omnity.onResizeWindowFunctionCallback != null) {
      GUILayout.FlexibleSpace();
      if (GUILayout.Button("Apply Now", GUILayout.Width(150))) {
        Omnity.onResizeWindowFunctionCallback(parentOmnity);
      }
      BR();
      GUILayout.Label(applyOnLoad ? "Hold Left Shift on load to prevent resize.  In some situations, you may need to use resolution -1 pixel." : "In some situations, you may need to use resolution -1 pixel.");

    } else
    {
       GUILayout.Label("Override the delegate Omnity.onResizeWindowFunctionCallback to utilize this feature.");
    }
    
    GUILayout.EndHorizontal();
 }

 #endregion

#region XML Serializers

 /// <summary>
 /// The rect uses the "R" format for each component; an empty enum format gives the member name, as
 /// "G" does.
 /// </summary>
 public void WriteXML(string classname, System.Xml.XmlTextWriter xmlWriter)
 {
  xmlWriter.WriteStartElement(classname);
  xmlWriter.WriteElementString("applyOnLoad", applyOnLoad.ToString());
  xmlWriter.WriteElementString("goalWindowPosAndRes", goalWindowPosAndRes.ToString("R"));
  xmlWriter.WriteElementString("fullScreenMode", fullScreenMode.ToString(string.Empty));
  xmlWriter.WriteEndElement();
 }

 public void ReadXML(string className, System.Xml.XPath.XPathNavigator nav)
 {
  // Matches every element with this name anywhere in the document; because each match overwrites
  // the fields, the last match wins.
  var l_iter = nav.Select("(//" + className + ")");
  while (l_iter.MoveNext())
  {
   // Unlike the other fields, a missing applyOnLoad element resets it to false instead of keeping
   // the current value.
   applyOnLoad = ReadElementBoolDefault(l_iter.Current, ".//applyOnLoad", false);
   goalWindowPosAndRes = ReadElementRectDefault(l_iter.Current, ".//goalWindowPosAndRes", goalWindowPosAndRes);
   fullScreenMode = ReadElementEnumDefault<OmnityFullScreenMode>(l_iter.Current, ".//fullScreenMode", fullScreenMode);
   // DoUpdate applies the loaded window once, when there is a resize callback and Left Shift is not held.
   if (applyOnLoad && Omnity.onResizeWindowFunctionCallback != null && !Input.GetKey(KeyCode.LeftShift))
    doResize = Omnity.anOmnity;
  }
 }

 #endregion
}


/// <summary>
/// Subclasses supply a tab name and the GUI callbacks. MyTabName is read only when the tab is
/// built, so later changes to it do not reach the tab.
/// </summary>
public abstract class OmnityTabbedFeature : MonoBehaviour
{
 public abstract string MyTabName { get; }
 public abstract void MyGuiCallback(Omnity anOmnity);
 public abstract void OnCloseGUI(Omnity anOmnity);


 OmnityGUI.TAB tab;
 /// <summary>
 /// Builds a new tab on each enable and removes it on disable, so repeated enable/disable cycles do
 /// not pile up entries.
 /// </summary>
 void OnEnable()
 {
  tab = new OmnityGUI.TAB()
  {
   name = MyTabName,
   callback = MyGuiCallback,
   closeGUICallback = this.OnCloseGUI
  };
  OmnityGUI.omnityGUITabs.Add(tab);
 }

 void OnDisable()
 {
  // Unnecessary, but a good idea.
  if (tab != null)
  {
   OmnityGUI.omnityGUITabs.Remove(tab);
  }
 }

 /// <summary>
 /// This is empty and virtual so subclasses can override it; Unity calls it every frame while the
 /// component is enabled.
 /// </summary>
 public virtual void Update() { }

 /// <summary>
 /// Before the first OnEnable runs, tab is still null, and that null is what gets passed.
 /// </summary>
 public void ShowTabNow()
 {
  OmnityGUI.ShowTabNow(tab);
 }
}

public class OmnityFileChooser
{
 // Event handler stuff, and the GUI box expand/collapse.
 bool fileBoxExpanded = false;

 /// <summary>
 /// Holds the current file name, relative to defaultConfigPath_relativeTo_Bundle2.
 /// </summary>
 public string configXMLFilename2 = "config.xml";

 /// <summary>
 /// Holds the file marked as default; it becomes null after the user unmarks it.
 /// </summary>
 public string configXMLFilename_Default = "config.xml";
 /// <summary>
 /// The INI file sits in the config directory and stores the default file's name as a line of text.
 /// </summary>
 public string iniFile = "DEFAULT_CONFIG.INI";

 // Change this to read from a different directory path.  
 public string defaultConfigPath_relativeTo_Bundle2 = "./SubDirectory/";
 public string searchFilter = "*.xml";

 /// <summary>
 /// Strips the wildcard, for example "*.xml" becomes ".xml"; the result is used to pick INI lines.
 /// </summary>
 public string fileExtension => searchFilter.Replace("*", string.Empty);

 public string title = "Config";

 /// <summary>
 /// A relative directory resolves against the process working directory. All exceptions are
 /// swallowed, including a failed create.
 /// </summary>
 void MakeSureDirectoryExists()
 {
  try
  {
   if (!System.IO.Directory.Exists(defaultConfigPath_relativeTo_Bundle2))
   {
    Debug.Log("creating " + defaultConfigPath_relativeTo_Bundle2);
    System.IO.Directory.CreateDirectory(defaultConfigPath_relativeTo_Bundle2);
   } else if (Omnity.anOmnity.debugLevel == DebugLevel.High)
  	{
  		Debug.Log("testing "+ defaultConfigPath_relativeTo_Bundle2)	;	
  	}
  }
  catch { }
 }

 /// <summary>
 /// Holds file names only, without the directory, and stays empty until UpdateAllConfigs runs.
 /// </summary>
 List<string> allConfigs = new List<string>();
 public void UpdateAllConfigs()
 {
  try
  {
   MakeSureDirectoryExists();

   // The list is cleared only after GetFiles succeeds, so a failure leaves the previous list in
   // place.
   string[] configfiles = System.IO.Directory.GetFiles(defaultConfigPath_relativeTo_Bundle2, searchFilter);
   allConfigs.Clear();

   foreach (var aCfg in configfiles)
    allConfigs.Add(System.IO.Path.GetFileName(aCfg));
  }
  catch { }
 }



 /// <summary>
 /// The three delegates are invoked without null checks, so callers must pass all of them. onChange
 /// fires on every keystroke that changes the name.
 /// </summary>
 public void OnGUI(Omnity anOmnity, Omnity.OmnityEventDelegate onSave, Omnity.OmnityEventDelegate onLoad, Omnity.OmnityEventDelegate onChange)
 {
  // Config stuff.
  GUILayout.Label(title);
  GUILayout.FlexibleSpace();
  if (GUILayout.Button(fileBoxExpanded ? "-" : "+"))
  {
   fileBoxExpanded = !fileBoxExpanded;
  }

  var resultString = GUILayout.TextField(configXMLFilename2, GUILayout.Width(300));
  if (resultString != configXMLFilename2)
  {
   configXMLFilename2 = resultString;
   onChange(anOmnity);
  }

  // Refreshes the list after saving or loading so a newly written file shows up.
  if (GUILayout.Button("Save", GUILayout.Width(75)))
  {
   onSave(anOmnity);
   UpdateAllConfigs();
  }
  if (GUILayout.Button("Load", GUILayout.Width(75)))
  {
   onLoad(anOmnity);
   UpdateAllConfigs();
  }
  BR();

  if (fileBoxExpanded)
  {
   // Choices are gathered during the loop and applied once afterwards; if several toggles changed
   // in one pass, the last one decides.
   bool changed = false;
   bool? changedDefault = null;
   foreach (var cfg in allConfigs)
   {
    GUILayout.FlexibleSpace();
    // The current file is shown in brackets.
    if (GUILayout.Button((cfg == configXMLFilename2 ? "[" + cfg + "]" : cfg), GUILayout.Width(300)))
    {
     configXMLFilename2 = cfg;
     changed = true;
    }
    var isDefault = cfg == configXMLFilename_Default;
    // Unticking the default row clears the default. Ticking another row selects that file and
    // makes it the default.
    var ticked = GUILayout.Toggle(isDefault, isDefault ? "default" : string.Empty, GUILayout.Width(150));
    if (ticked != isDefault)
    {
     changedDefault = ticked;
     if (ticked)
      configXMLFilename2 = cfg;
     changed = true;
    }
    BR();
   }
   // True writes the INI with the current file name; false deletes the INI.
   if (changedDefault == true)
    SetCurrentConfig(true, anOmnity);
   else if (changedDefault == false)
    SetCurrentConfig(false, anOmnity);

   // Both picking a file and changing the default reload through onLoad.
   if (changed)
    onLoad(anOmnity);
  }
 }

 /// <summary>
 /// Path.Combine returns the file argument alone when it is an absolute path.
 /// </summary>
 string AddConfigPath(string file)
 {
    return (System.IO.Path.Combine( defaultConfigPath_relativeTo_Bundle2, file));
 }

 /// <summary>
 /// Errors are logged, not thrown. The in-memory default is set before the file write, so a failed
 /// write leaves memory and disk out of step.
 /// </summary>
 private void SetCurrentConfig(bool makeDefault, Omnity anOmnity)
 {

  try
  {
   if (makeDefault)
   {
    configXMLFilename_Default = configXMLFilename2;
    System.IO.File.WriteAllLines(AddConfigPath(iniFile), new string[] { configXMLFilename2 });
   }
   else
   {
    configXMLFilename_Default = null;
    System.IO.File.Delete(AddConfigPath(iniFile));
   }
  }
  catch (System.Exception e)
  {
   Debug.LogError(e.Message);
  }
 }

 #region public Accessors
 public string configXMLFilename_FullPath => AddConfigPath(configXMLFilename2);
 #endregion

 #region Initialization
 /// <summary>
 /// Reads the INI, and the first line that contains the extension and names an existing file
 /// becomes both the current and the default file. The match is a substring test, so "a.xml.bak"
 /// also qualifies.
 /// </summary>
 public void TryToUpdateConfigFilenameWithCurrentConfigINI(System.Action oncomplete)
 {
  MakeSureDirectoryExists();
  try
  {
   if (System.IO.File.Exists(AddConfigPath(iniFile)))
   {
    string[] allcfgs = System.IO.File.ReadAllLines(AddConfigPath(iniFile));
    foreach (var cfg in allcfgs)
    {
     if (cfg.Trim().Contains(fileExtension))
     {
      var cfgName = cfg.Trim();
      if (System.IO.File.Exists(AddConfigPath(cfgName)))
      {
       configXMLFilename_Default = configXMLFilename2 = cfgName;
       break;
      }
     }
    }
   }
  }
  catch { }

  // oncomplete runs whether or not a file was found, even after a swallowed exception, and it may
  // be null.
  if (oncomplete != null)
   oncomplete();
 }
 #endregion
}
