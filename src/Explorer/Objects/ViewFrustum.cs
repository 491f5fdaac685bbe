using System.Xml;
using EcmaScript;
using Common.Animation;
using Common.Time;
using Common.Xml;
using Explorer.Camera;
using UnityEngine;

namespace Explorer.Objects {
	/// <summary>
	/// A selection cone that visualizes the camera's frustum. Usefull for debugging purposes.
	/// </summary>
	public class ViewFrustum : Component {
		/// <summary>
		/// Specifies the field of view of the frustum in degrees.
		/// </summary>
		private float _fieldOfView = 60;

		/// <summary>
		/// Determines if the visual representation of the frustum is circular or ellipsoidal. An ellipsoidal visual representation conforms
		/// to the frustums ratio defined by its aspectRatio.
		/// </summary>
		private bool _isEllipsoidal;

		/// <summary>
		/// Specifies the aspect ratio of the frustum.
		/// </summary>
		private float _aspectRatio = 1.0f;

		/// <summary>
		/// The length of the frustum in visual units.
		/// </summary>
		private float _length = 100.0f;

		/// <summary>
		/// The start offset of the frustum (along the forward vector).
		/// </summary>
		private float _startOffset = 0.0f;

		/// <summary>
		/// The size offset of the frustum (along the up vector)
		/// </summary>
		private float _sizeOffset = 0.0f;

		/// <summary>
		/// The radix for the offset.
		/// </summary>
		public Vector3 localRadixOffset = Vector3.zero;

		/// <summary>
		/// Specifies the forward vector in local coordinates.
		/// </summary>
		public Vector3 localForwardVector = Vector3.forward;

		/// <summary>
		/// Specifies the up vector in local coordinates.
		/// </summary>
		public Vector3 localUpVector = Vector3.up;

		/// <summary>
		/// Internal gameobject.
		/// </summary>
		private GameObject gameObject;

		/// <summary>
		/// The internal mesh filter.
		/// </summary>
		private MeshFilter meshFilter;

		/// <summary>
		/// The internal mesh.
		/// </summary>
		private Mesh mesh;

		/// <summary>
		/// The internal mesh renderer.
		/// </summary>
		private MeshRenderer renderer;

		/// <summary>
		/// The vertices of the frustum lines.
		/// </summary>
		private Vector3[] vertices;

		/// <summary>
		/// The transition controller of the view frustum display color.
		/// </summary>
		private TransitionController<Color> _colorControl =
			new TransitionController<Color>(new Color(1, 1, 1, 0.2f),
				TransitionFunctions.TransitionColor);

		/// <summary>
		/// The transition controller for a modification factor of the view frustums alpha-component.
		/// </summary>
		private TransitionController<float> _alphaModifierControl =
			new TransitionController<float>(1, TransitionFunctions.TransitionFloat);

		/// <summary>
		/// The alpha channel of the color (needed for fading).
		/// </summary>
		private DependentState<float> alpha = new DependentState<float> (0);

		/// <summary>
		/// Holds the display color including alpha channel.
		/// </summary>
		private Color displayColor = Color.white;

		/// <summary>
		/// Determines the fade speed of the view frustum.
		/// </summary>
		[ExposedMember]
		public float fadeSpeed = 10.0f;

		/// <summary>
		/// Specifies if the visual representation of the frustum is circular or ellipsoidal. An ellipsoidal visual representation conforms
		/// to the frustums ratio defined by its aspectRatio.
		/// </summary>
		[ExposedMember]
		public bool isEllipsoidal {
			get { return _isEllipsoidal; }
			set {
				_isEllipsoidal = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// Specifies the field of view of the frustum in degrees.
		/// </summary>
		[ExposedMember]
		public float fieldOfView {
			get { return _fieldOfView; }
			set {
				_fieldOfView = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// Specifies the aspect ratio of the frustum.
		/// </summary>
		[ExposedMember]
		public float aspectRatio {
			get { return _aspectRatio; }
			set {
				_aspectRatio = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// The start offset of the frustum (along the forward vector).
		/// </summary>
		[ExposedMember]
		public float startOffset {
			get { return _startOffset; }
			set {
				_startOffset = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// The size offset of the frustum (in perpendicular directions)
		/// </summary>
		[ExposedMember]
		public float sizeOffset {
			get { return _sizeOffset; }
			set {
				_sizeOffset = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// The length of the frustum in visual units.
		/// </summary>
		[ExposedMember]
		public float length {
			get { return _length; }
			set {
				_length = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// Gets or sets the local radix offset.
		/// </summary>
		[ExposedMember]
		public Vector3d radixOffset {
			get {
				return localRadixOffset;
			}
			set {
				localRadixOffset = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// Gets or sets the local forward vector.
		/// </summary>
		[ExposedMember]
		public Vector3d forwardVector {
			get {
				return localForwardVector;
			}
			set {
				localForwardVector = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// Gets or sets the local up vector. The vector is automatically normalized internally.
		/// </summary>
		[ExposedMember]
		public Vector3d upVector {
			get {
				return localUpVector;
			}
			set {
				localUpVector = value;

				CreateMesh();
			}
		}

		/// <summary>
		/// Gets or sets the color.
		/// </summary>
		[ExposedMember]
		public Color color {
			get { return _colorControl.GetValue(); }
			set { _colorControl.Set(value); }
		}

		/// <summary>
		/// Gets the color transition controller. You usually do not need this.
		/// </summary>
		[ExposedMember]
		public TransitionController<Color> colorControl
		{
			get { return _colorControl; }
		}

		/// <summary>
		/// Gets or sets the additional controlling alpha value. This value is a multiplicative factor for the alpha channel of the color.
		/// </summary>
		[ExposedMember]
		public float alphaModifier {
			get { return _alphaModifierControl.GetValue (); }
			set { _alphaModifierControl.Set (value); }
		}

		/// <summary>
		/// Gets the transition controller for the alpha modification value. You usually do not need this.
		/// </summary>
		[ExposedMember]
		public TransitionController<float> alphaModifierControl {
			get { return _alphaModifierControl; }
		}

		/// <summary>
		/// Creates the internal mesh.
		/// </summary>
		private void CreateMesh()
		{
			// Allowing to adjust the visualization of the connecting line.
			Vector3 vstartOffset = new Vector3(0, 0, 0);
			Vector3 forward = localForwardVector;
			Vector3 up = localUpVector;
			// The right vector is derived from the up and forward vectors as given. The up vector
			// is then re-orthogonalized below, so the y part of the radix offset uses the
			// unnormalized input up vector.
			Vector3 vright = Vector3.Cross(up, forward).normalized;
			vstartOffset += vright * localRadixOffset.x + up * localRadixOffset.y + forward * localRadixOffset.z;
			up = Vector3.Cross(forward, vright).normalized;

			// Start and end frame
			Vector3 v1 = vstartOffset + forward * startOffset;
			// The frustum runs from startOffset to startOffset + length along the forward vector.
			// The forward vector is not normalized, so its magnitude scales both values.
			Vector3 v2 = vstartOffset + forward * (length + startOffset);

			if (isEllipsoidal) {
				// The number of vertices used to create the ellipsoidal visual representation
				int nVertices = 60;

				// The index of the vertex that will be filled.
				int index = 0;

				// Defining the vertices array.
				vertices = new Vector3[8 + 4 * nVertices];

				// Variables for the important vertices.
				Vector3 vertex1, vertex2;

				// The maximum extents at the start of the frustum.
				float verticalSize = sizeOffset * (Mathf.Tan (fieldOfView * 0.5f * Mathf.Deg2Rad));
				// The half-extents grow linearly with distance. With fieldOfView 60, tan(30°) ≈
				// 0.577, so sizeOffset 0 and length 100 give a half-height of 0 at the start and
				// 57.7 at the end. The half-width is the half-height times aspectRatio.
				float horizontalSize = verticalSize * aspectRatio;

				// The maximum extents at the end of the frustum.
				float verticalSize2 = (length + sizeOffset) * (Mathf.Tan (fieldOfView * 0.5f * Mathf.Deg2Rad));
				float horizontalSize2 = verticalSize2 * aspectRatio;

				// First connecting lines.
				vertex1 = v1 + vright * horizontalSize;
				vertex2 = v2 + vright * horizontalSize2;
				vertices [index] = new Vector3 (vertex1.x, vertex1.y, vertex1.z);
				index ++;
				vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
				index ++;

				vertex1 = v1 - vright * horizontalSize;
				vertex2 = v2 - vright * horizontalSize2;
				vertices [index] = new Vector3 (vertex1.x, vertex1.y, vertex1.z);
				index ++;
				vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
				index ++;

				vertex1 = v1 + up * verticalSize;
				vertex2 = v2 + up * verticalSize2;
				vertices [index] = new Vector3 (vertex1.x, vertex1.y, vertex1.z);
				index ++;
				vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
				index ++;

				vertex1 = v1 - up * verticalSize;
				vertex2 = v2 - up * verticalSize2;
				vertices [index] = new Vector3 (vertex1.x, vertex1.y, vertex1.z);
				index ++;
				vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
				index ++;

				// Start and end ellipsoids
				for (int ie = 0; ie < 2; ie++) {
					Vector3 relevantOrigin = (ie == 0 ? v1 : v2);
					float res_v = (ie == 0 ? verticalSize : verticalSize2);
					float res_h = (ie == 0 ? horizontalSize : horizontalSize2);

					// Estimating key data points at the specified angles using an ellipsoidal shape
					int i;
					float t;
					float delta = Mathf.PI * 2.0f / nVertices;
					i = 0;
					t = delta * i;
					vertex2 = relevantOrigin + (vright * res_h * Mathf.Cos (t)) + (up * res_v * Mathf.Sin (t));
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;

					for (i = 1; i < nVertices; i++) {
						t = delta * i;
						vertex2 = relevantOrigin + (vright * res_h * Mathf.Cos (t)) + (up * res_v * Mathf.Sin (t));
						vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
						index++;
						vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
						index++;
					}
					i = 0;
					t = delta * i;
					vertex2 = relevantOrigin + (vright * res_h * Mathf.Cos (t)) + (up * res_v * Mathf.Sin (t));
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
				}
			} else {
				// The index of the vertex that will be filled next.
				int index = 0;

				// Variables for start and end vertex
				Vector3 vertex1, vertex2;

				// Defining the vertices array.
				vertices = new Vector3[24];

				// The maximum extents at the start of the frustum.
				float verticalSize = sizeOffset * (Mathf.Tan (fieldOfView * 0.5f * Mathf.Deg2Rad));
				float horizontalSize = verticalSize * aspectRatio;

				// The maximum extents at the end of the frustum.
				float verticalSize2 = (length + sizeOffset) * (Mathf.Tan (fieldOfView * 0.5f * Mathf.Deg2Rad));
				float horizontalSize2 = verticalSize2 * aspectRatio;

				// First connecting lines.
				for (int i = -1; i <= 1; i += 2) {
					for (int j = -1; j <= 1; j += 2) {
						vertex1 = v1 + (vright * horizontalSize) * i + (up * verticalSize) * j;
						vertex2 = v2 + (vright * horizontalSize2) * i + (up * verticalSize2) * j;
						vertices [index] = new Vector3 (vertex1.x, vertex1.y, vertex1.z);
						index++;
						vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
						index++;
					}
				}

				// Start and end rectangles
				for (int r = 0; r < 2; r++) {
					Vector3 relevantOrigin = (r == 0 ? v1 : v2);
					float res_v = (r == 0 ? verticalSize : verticalSize2);
					float res_h = (r == 0 ? horizontalSize : horizontalSize2);

					// The rectangle is traced corner to corner, with each inner corner duplicated
					// so that consecutive vertex pairs form its four edges, closing back at the
					// first corner.
					vertex2 = relevantOrigin + (vright * res_h) + (up * res_v);
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
					vertex2 = relevantOrigin + (vright * res_h) - (up * res_v);
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
					vertex2 = relevantOrigin - (vright * res_h) - (up * res_v);
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
					vertex2 = relevantOrigin - (vright * res_h) + (up * res_v);
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
					vertex2 = relevantOrigin + (vright * res_h) + (up * res_v);
					vertices [index] = new Vector3 (vertex2.x, vertex2.y, vertex2.z);
					index++;
				}
			}

			// Creating the triangles.
			int[] triangles = new int[vertices.Length * 6];
			for (int i = 0; i < vertices.Length / 2; i++) {
				triangles [12 * i] = i * 8;
				triangles [12 * i + 1] = i * 8 + 1;
				triangles [12 * i + 2] = i * 8 + 2;

				triangles [12 * i + 3] = i * 8 + 2;
				triangles [12 * i + 4] = i * 8 + 3;
				triangles [12 * i + 5] = i * 8;

				triangles [12 * i + 6] = i * 8 + 4;
				triangles [12 * i + 7] = i * 8 + 5;
				triangles [12 * i + 8] = i * 8 + 6;

				triangles [12 * i + 9] = i * 8 + 6;
				triangles [12 * i + 10] = i * 8 + 7;
				triangles [12 * i + 11] = i * 8 + 4;
			}

			// Creating the UV coordinates array.
			Vector2[] uv = new Vector2[vertices.Length * 4];
			for (int i = 0; i < uv.Length; i++) {
				uv [i] = Vector2.zero;
			}

			// Creating the normals array.
			Vector3[] normals = new Vector3[vertices.Length * 4];
			for (int i = 0; i < normals.Length; i++) {
				normals [i] = Vector3.up;
			}

			// Creating the colors array.
			Color[] colors = new Color[vertices.Length * 4];
			for (int i = 0; i < colors.Length; i++) {
				colors [i] = Color.gray;
			}
			
			// Only the vertex count is set here. The actual positions are written every frame in
			// PostCameraUpdate, because the quad width depends on the distance to the camera.
			// Clearing first drops the old triangles, which may index beyond a smaller new array.
			mesh.Clear ();
			mesh.vertices = new Vector3[vertices.Length * 4];
			mesh.uv = uv;
			mesh.normals = normals;
			mesh.colors = colors;
			// The triangles are assigned after the vertex array has been sized, so every index up
			// to vertices.Length * 4 - 1 refers to an existing vertex.
			mesh.triangles = triangles;

			mesh.RecalculateBounds ();
		}

		/// <summary>
		///   Parses the specified XML directive.
		/// </summary>
		public static ViewFrustum Parse(XmlElement rootElem, SystemObject parentSystemObject) {
			string id = XmlParser.ParseStringAttribute("id", rootElem, string.Empty);

			// A frustum is only created with a parent and a non-empty id. Otherwise null is
			// returned and nothing is parsed.
			if(parentSystemObject != null && id != string.Empty) {
				ViewFrustum vf = new ViewFrustum (parentSystemObject, id);
				vf.Parse (rootElem);
				return vf;
			}

			return null;
		}

		public ViewFrustum(SystemObject parent, string id) : base(parent, id) {
			// The constructor reads parent.gameObject, so it requires a parent with a game object.
			gameObject = new GameObject (this.parent.gameObject.name + " ViewFrustum");
			gameObject.layer = 10;
			meshFilter = gameObject.AddComponent<MeshFilter> ();
			// MeshFilter.mesh returns an instance owned by this filter, so later vertex writes
			// affect only this frustum.
			mesh = meshFilter.mesh;
			renderer = gameObject.AddComponent<MeshRenderer> ();
			// The additive particle shader exposes "_TintColor", which PostCameraUpdate sets to
			// display the fading color.
			renderer.material = new Material (Shader.Find ("Particles/Additive"));
			renderer.material.mainTexture = Resources.Load ("Common/Textures/WhitePixel") as Texture;
		}

		public override string TypeName() {
			return "ViewFrustum";
		}

		/// <summary>
		/// Parsing the default data.
		/// </summary>
		public override void Parse(XmlElement rootElem) {
			if (rootElem != null) {
				// "isEllipsoidal" is read after "isCircular", so it wins when both are present.
				// The same holds for the later alias of each vector below.
				isEllipsoidal = XmlParser.ParseBoolAttribute ("isCircular", rootElem, isEllipsoidal);
				isEllipsoidal = XmlParser.ParseBoolAttribute ("isEllipsoidal", rootElem, isEllipsoidal);
				// Every property setter rebuilds the mesh, so parsing rebuilds it once per
				// attribute, and once more by the CreateMesh call below.
				fieldOfView = XmlParser.ParseFloatAttribute ("fieldOfView", rootElem, fieldOfView);
				aspectRatio = XmlParser.ParseFloatAttribute ("aspectRatio", rootElem, aspectRatio);
				startOffset = XmlParser.ParseFloatAttribute ("startOffset", rootElem, startOffset);
				sizeOffset = XmlParser.ParseFloatAttribute ("sizeOffset", rootElem, sizeOffset);
				length = XmlParser.ParseFloatAttribute ("length", rootElem, length);
				// These assign the public fields directly, which skips the rebuild, so the
				// explicit CreateMesh call below is needed to apply them.
				localRadixOffset = XmlParser.ParseVector3Attribute ("localRadixOffset", rootElem, localRadixOffset);
				localRadixOffset = XmlParser.ParseVector3Attribute ("radixOffset", rootElem, localRadixOffset);
				localForwardVector = XmlParser.ParseVector3Attribute ("localForwardVector", rootElem, localForwardVector);
				localForwardVector = XmlParser.ParseVector3Attribute ("forwardVector", rootElem, localForwardVector);
				localUpVector = XmlParser.ParseVector3Attribute ("localUpVector", rootElem, localUpVector);
				localUpVector = XmlParser.ParseVector3Attribute ("upVector", rootElem, localUpVector);
				color = XmlParser.ParseColorAttribute ("color", rootElem, color);
				fadeSpeed = XmlParser.ParseFloatAttribute ("fadeSpeed", rootElem, fadeSpeed);

				CreateMesh ();

				// Parsing the children using the default parsing functionality.
				base.Parse (rootElem);
			}
		}

		public override void Update() {
			// Both transitions are advanced here: the color and the alpha modifier.
			_colorControl.Update ();
			_alphaModifierControl.Update ();
		}

		public override void PostCameraUpdate(Explorer.Camera.Camera explorerCamera) {
			// We need the delta time here, as we continue to interpolate the alpha value, even if the object is no longer animating.
			float dt = DeltaTimeManager.dt;

			// Note that we are displaying the view frustum if the camera was not suppressing this view frustum. This can
			// occur because of some particular sounds, that are placed at the view frustum's root SystemObject.
			bool display = explorerCamera.settings.doShowViewFrustums;

			// Any one of these conditions hides the frustum for this camera, even if the camera
			// settings request view frustums.
			if (parent.animationIsActive == false || parent.isSuppressed [explorerCamera] == true || doRender == false || isActive == false) {
				display = false;
			}

			// Alpha is kept per camera, so each camera fades the frustum independently.
			float relevantAlphaValue = alpha [explorerCamera];

			// Interpolating the alpha value.
			if (display == true) {
				renderer.enabled = true;
				// The fade is exponential. With fadeSpeed 10 and dt 0.016, the alpha moves 16 % of
				// the remaining distance per frame. Mathf.Lerp clamps the factor at 1, so a large
				// dt snaps directly to the target.
				relevantAlphaValue = Mathf.Lerp (relevantAlphaValue, color.a, fadeSpeed * dt);
			} else {
				renderer.enabled = false;
				relevantAlphaValue = Mathf.Lerp (relevantAlphaValue, 0.0f, fadeSpeed * dt);
			}
			displayColor = color;
			// The fade alpha is multiplied by alphaModifier, so a modifier of 0 hides the frustum
			// even while it is displayed.
			displayColor.a = (relevantAlphaValue * alphaModifier);
			alpha [explorerCamera] = relevantAlphaValue;

			renderer.material.SetColor ("_TintColor", displayColor);

			// The position is taken relative to the camera's transform origin, so the world-space
			// offset stays small enough for single-precision Unity transforms.
			Ranger.Vector3 origin = parent.worldPosition - explorerCamera.transformOrigin;
			gameObject.transform.localPosition = (Vector3)origin;
			gameObject.transform.localRotation = parent.orientation;

			Vector3[] currentVertices = new Vector3[vertices.Length * 4];
			for (int i = 0; i < vertices.Length / 2; i++) {
				// The distances use the endpoints rotated by the parent orientation, which matches
				// the rotation applied to the game object above.
				double distance1_fixed = (origin + (Ranger.Vector3)(parent.orientation * vertices [2 * i])).magnitude;
				double distance2_fixed = (origin + (Ranger.Vector3)(parent.orientation * vertices [2 * i + 1])).magnitude;
				// The quad half-width grows with distance, so the line keeps a steady screen
				// thickness. An endpoint 1000 units away is widened by 1 unit on each side, and
				// one 5000 units away by 5.
				float distance1 = (float)distance1_fixed / 1000.0f;
				float distance2 = (float)distance2_fixed / 1000.0f;

				Vector3 v1 = (vertices [(2 * i) + 1] - vertices [(2 * i)]).normalized;
				// The two widening directions are perpendicular to the segment and to each other.
				// They form the two crossed quads, so the line stays visible from any side. A line
				// along the up axis is widened across the forward axis instead.
				Vector3 v2 = Vector3.Cross (Mathf.Abs (v1.y) < 0.999f ? Vector3.up : Vector3.forward, v1).normalized;
				Vector3 v3 = Vector3.Cross (v1, v2).normalized;

				currentVertices [(i * 8)] = vertices [(2 * i)] - (v2 * distance1);
				currentVertices [(i * 8) + 1] = vertices [(2 * i)] + (v2 * distance1);
				currentVertices [(i * 8) + 2] = vertices [(2 * i) + 1] - (v2 * distance2);
				currentVertices [(i * 8) + 3] = vertices [(2 * i) + 1] + (v2 * distance2);

				currentVertices [(i * 8) + 4] = vertices [(2 * i)] - (v3 * distance1);
				currentVertices [(i * 8) + 5] = vertices [(2 * i)] + (v3 * distance1);
				currentVertices [(i * 8) + 6] = vertices [(2 * i) + 1] - (v3 * distance2);
				currentVertices [(i * 8) + 7] = vertices [(2 * i) + 1] + (v3 * distance2);
			}

			mesh.vertices = currentVertices;
		}

		public override void Show() {
			renderer.enabled = true;
		}

		public override void Hide() {
			renderer.enabled = false;
		}

		protected override void Dispose(bool disposing) {
			if (!disposed && disposing) {
				// Dispose of any local stuff.
				_colorControl = null;
				_alphaModifierControl = null;
				alpha = null;

				// The game object, its mesh and its material are destroyed with the frustum.
				UnityEngine.Object.Destroy (renderer.material);
				UnityEngine.Object.Destroy (mesh);
				UnityEngine.Object.Destroy (gameObject);
				gameObject = null;
			}

			base.Dispose(disposing);
		}
	}
}
