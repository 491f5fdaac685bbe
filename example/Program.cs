/*
 * Drives the Omnity plugin and its BRAVANIA clip mapper from a text script, playing both host and
 * media player. Each command changes input, texture or frustum state before the frame runs, so its
 * effect shows in that same frame's output. A frame prints a numbered header, the GUI text, every
 * BRAVANIA screen's material, and then the view frustum once one has been parsed. The blendmesh
 * and matrix commands also print their own output ahead of the frame.
 */
using System;
using System.Xml;
using Explorer.Objects;
using OmnityBRAVANIANamespace;
using UnityEngine;

/// <summary>
/// Does the engine's part: makes the Omnity GameObject, starts it, then reads standard input one line a
/// frame. The line says what the user clicks or types that frame, or asks for a library call; each frame
/// sends Update and OnGUI and prints the GUI.
/// </summary>
static class Program
{
    static OmnityPerspectiveMatrix perspectiveMatrix = new OmnityPerspectiveMatrix();
    /// <summary>
    /// Null until the first matrix command; from then on the widget for that projector type is
    /// drawn every frame.
    /// </summary>
    static OmnityProjectorType? widgetProjectorType = null;

    // What the media player would hand the clip mapper: its latest texture, and whether it is upside down.
    static Texture latestTexture = new Texture2D(1920, 1080) { name = "movie" };
    static bool latestFlipY = false;

    // A view frustum under an object at the origin, seen by a camera 1000 units behind it.
    static ViewFrustum viewFrustum = null;
    static Explorer.Camera.Camera frustumCamera = new Explorer.Camera.Camera { transformOrigin = new Ranger.Vector3(0, 0, -1000) };

    /// <summary>
    /// The resize callback is static, so it is set before the Omnity component exists and is
    /// already in place when Start runs.
    /// </summary>
    static void Main()
    {
        // As a host would: the window settings move and resize the window.
        Omnity.onResizeWindowFunctionCallback = delegate (Omnity anOmnity)
        {
            var helper = anOmnity.omnityFullScreenHelper;
            // ApplicationDefault keeps the current full-screen state; otherwise only FullScreen
            // gives true, so Windowed gives false.
            bool fullScreen = helper.fullScreenMode == OmnityFullScreenMode.ApplicationDefault ? Screen.fullScreen : helper.fullScreenMode == OmnityFullScreenMode.FullScreen;
            Screen.SetResolution((int)helper.goalWindowPosAndRes.width, (int)helper.goalWindowPosAndRes.height, fullScreen);
            // Reports the size that Screen gives after SetResolution, not the requested one.
            Console.WriteLine("window moved to " + helper.goalWindowPosAndRes.x + "," + helper.goalWindowPosAndRes.y + ", " + Screen.width + "x" + Screen.height + (Screen.fullScreen ? " full screen" : " windowed"));
        };

        var omnityObject = new GameObject("Omnity");
        omnityObject.AddComponent<Omnity>();
        var clipMapper = omnityObject.AddComponent<OmnityBRAVANIAClipMapper>();
        // These lambdas read the static fields on each call, so a later texture command changes
        // what the clip mapper gets without registering again.
        clipMapper.getLatestTextureCallback = () => latestTexture;
        clipMapper.getLatestFlipY = () => latestFlipY;
        // Start is sent once, after both components are added, so the clip mapper's callbacks are
        // already set when it starts.
        omnityObject.SendMessage("Start");

        // Twenty frames a second.
        Time.deltaTime = 0.05f;
        // The frustum starts out shown; frustum hide and frustum show switch this setting.
        frustumCamera.settings.doShowViewFrustums = true;

        int frame = 0;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // With a count of two, the first word is the command and the rest stays whole as the
            // argument, so "type name=a b" gives "type" and "name=a b". A blank line gives no
            // words, matches no case, and still runs a frame.
            string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            string argument = words.Length > 1 ? words[1] : string.Empty;
            switch (words.Length > 0 ? words[0] : string.Empty)
            {
                case "click":
                    GUILayout.Click(argument);
                    break;
                case "type":
                    int equals = argument.IndexOf('=');
                    // Splits at the first '='. "x=3" types "3" into "x". With no '=', equals is
                    // -1, so the field is empty and the whole argument is typed.
                    GUILayout.Type(argument.Substring(0, Math.Max(equals, 0)), argument.Substring(equals + 1));
                    break;
                case "hold":
                    // The key stays down across frames until a release command names it.
                    Input.SetKey(Enum.Parse<KeyCode>(argument), true);
                    break;
                case "release":
                    Input.SetKey(Enum.Parse<KeyCode>(argument), false);
                    break;
                case "blendmesh":
                    PrintBlendMesh(argument);
                    break;
                case "matrix":
                    widgetProjectorType = Enum.Parse<OmnityProjectorType>(argument);
                    // Written without a newline, so the frame header follows directly after the
                    // matrix text.
                    Console.Write(perspectiveMatrix.GetMatrix(widgetProjectorType.Value));
                    break;
                case "texture":
                    // A new texture from the media player: texture <name> <width> <height> [flipY]
                    string[] texture = argument.Split(' ');
                    // For "clip 3840 2160 flipY" this makes a 3840x2160 texture named "clip".
                    latestTexture = new Texture2D(int.Parse(texture[1]), int.Parse(texture[2])) { name = texture[0] };
                    // Only a fourth word of exactly "flipY" flips the texture; any other fourth
                    // word leaves it unflipped.
                    latestFlipY = texture.Length > 3 && texture[3] == "flipY";
                    // Both fields are set first, so the clip mapper sees the new texture and flip
                    // state during this callback.
                    clipMapper.onNewTextureCallback(latestTexture);
                    break;
                case "frustum":
                    // frustum <file>: parse its ViewFrustum element; frustum hide / frustum show: the camera's setting.
                    if (argument == "hide" || argument == "show")
                        frustumCamera.settings.doShowViewFrustums = argument == "show";
                    else
                        ParseViewFrustum(argument);
                    break;
                case "quit":
                    return;
            }

            // Pre-incremented, so the first frame is numbered 1.
            Console.WriteLine("--- frame " + ++frame);
            omnityObject.SendMessage("Update");
            // Update runs before OnGUI, matching the engine's order within a frame.
            omnityObject.SendMessage("OnGUI");
            // The matrix's widget is drawn from the first matrix line on, for that projector type.
            if (widgetProjectorType != null)
                perspectiveMatrix.DrawWidget(widgetProjectorType.Value);
            Console.WriteLine(GUILayout.EndFrame());
            PrintScreens(omnityObject.transform);
            if (viewFrustum != null)
            {
                viewFrustum.Update();
                // Update runs before PostCameraUpdate, and both run before the mesh is printed.
                viewFrustum.PostCameraUpdate(frustumCamera);
                PrintViewFrustum();
            }
        }
    }

    /// <summary>
    /// Each call parses against a new object named "Probe"; a failed parse sets the field to null,
    /// which stops the frustum from being printed.
    /// </summary>
    static void ParseViewFrustum(string file)
    {
        var document = new XmlDocument();
        document.Load(file);
        viewFrustum = ViewFrustum.Parse(document.DocumentElement, new SystemObject("Probe"));
        if (viewFrustum == null)
            Console.WriteLine("no view frustum: it needs an id");
    }

    static void PrintViewFrustum()
    {
        // Looks up the mesh object by the name "Probe ViewFrustum", which is built from the probe
        // name given in ParseViewFrustum.
        GameObject frustumObject = GameObject.Find("Probe ViewFrustum");
        var renderer = frustumObject.GetComponent<MeshRenderer>();
        Vector3[] vertices = frustumObject.GetComponent<MeshFilter>().mesh.vertices;
        Console.WriteLine("view frustum " + viewFrustum.TypeName() + (renderer.enabled ? " shown" : " hidden") + ", shader " + renderer.material.shader.name + ", texture " + renderer.material.mainTexture
            + ", tint " + renderer.material.GetColor("_TintColor") + ", " + vertices.Length + " vertices, the first line's quad "
            + vertices[0] + " " + vertices[1] + " " + vertices[2] + " " + vertices[3]);
    }

    /// <summary>
    /// Walks children "BRAVANIA Screen 0", 1, 2 and so on, and stops at the first missing index:
    /// with screens 0, 1 and 3, only 0 and 1 are printed.
    /// </summary>
    static void PrintScreens(Transform omnity)
    {
        Transform screen;
        for (int dex = 0; (screen = omnity.Find("BRAVANIA Screen " + dex)) != null; dex++)
        {
            var renderer = screen.GetComponent<Renderer>();
            var material = renderer.material;
            // The texture test uses Unity's object truth check, so a material with no texture
            // prints "none".
            Console.WriteLine(screen.gameObject.name + (renderer.enabled ? "" : " (hidden)") + ": layer " + screen.gameObject.layer + ", shader " + material.shader.name
                + ", keywords [" + string.Join(" ", material.shaderKeywords) + "], texture " + (material.mainTexture ? material.mainTexture.name + " " + material.mainTexture.width + "x" + material.mainTexture.height + " " + material.mainTexture.filterMode + " " + material.mainTexture.wrapMode : "none")
                + ", offset " + material.mainTextureOffset + ", scale " + material.mainTextureScale);
        }
    }

    /// <summary>
    /// Reads a blend mesh file and prints its header values, its frustum, and the first vertex and
    /// face.
    /// </summary>
    static void PrintBlendMesh(string file)
    {
        var blendMesh = new OmnityBRAVANIABlendMesh();
        blendMesh.Read(file);
        Console.WriteLine("OPENMESH " + blendMesh.OPENMESH_version);
        Console.WriteLine("MAPPING " + blendMesh.MAPPING + ", SAMPLING " + blendMesh.SAMPLING + ", PROJECTION " + blendMesh.PROJECTION);
        Console.WriteLine("NATIVEXRES " + blendMesh.NATIVEXRES + ", NATIVEYRES " + blendMesh.NATIVEYRES);
        Console.WriteLine("ORTHO left " + blendMesh.ORTHO_LEFT + ", right " + blendMesh.ORTHO_RIGHT + ", top " + blendMesh.ORTHO_TOP + ", bottom " + blendMesh.ORTHO_BOTTOM);
        var f = blendMesh.frustum;
        Console.WriteLine("frustum offset (" + f.XOffset + ", " + f.YOffset + ", " + f.ZOffset + "), roll " + f.ViewAngleA_Roll + ", yaw " + f.ViewAngleB_Yaw + ", pitch " + f.ViewAngleC_Pitch);
        Console.WriteLine("frustum left " + f.LeftAngle + ", right " + f.RightAngle + ", top " + f.TopAngle + ", bottom " + f.BottomAngle + ", gamma " + f.Gamma);
        // Shows each count the header declares next to the count actually read, so a mismatch is
        // visible.
        Console.WriteLine("VERTICES " + blendMesh.vertices + " (read " + blendMesh.meshVertices.Count + "), FACES " + blendMesh.faces + " (read " + blendMesh.meshFaces.Count + ")");
        // The first vertex and first face are printed only when that list is not empty.
        if (blendMesh.meshVertices.Count > 0)
        {
            var v = blendMesh.meshVertices[0];
            Console.WriteLine("first vertex XY " + v.XY + ", intensity " + v.intensity + ", uv " + v.uv);
        }
        if (blendMesh.meshFaces.Count > 0)
        {
            var face = blendMesh.meshFaces[0];
            Console.WriteLine("first face " + face.indicies0 + " " + face.indicies1 + " " + face.indicies2);
        }
    }
}
