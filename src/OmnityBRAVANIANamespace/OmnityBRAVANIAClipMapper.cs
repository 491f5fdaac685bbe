/*
 * Maps rectangular sub-regions of one source texture onto a list of screen shapes, pairing the
 * i-th entry of mediaSubclips with the i-th shape. A reload callback registered in Awake loads
 * settings from an XML file, then calls ReconnectTextures. ReconnectTextures creates or reuses
 * shapes by index, assigns the texture with each clip's offset and scale, and ends with
 * RefreshShaders. RefreshShaders reapplies the angular range, the vertical flip and the active
 * shader keywords to shapes that already exist. The GUI tab edits these settings and calls
 * RefreshShaders when keywords, rotation or angles change.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using UnityEngine;
using static OmnityHelperFunctions;

namespace OmnityBRAVANIANamespace
{
	/// <summary>
	/// A script that maps sub clips of a source texture onto screen shapes of the current display geometry.
	/// </summary>
	public class OmnityBRAVANIAClipMapper : OmnityTabbedFeature
	{

		public Action<Texture> onNewTextureCallback = delegate(Texture a) {};
		/// <summary>
		/// Placeholder that logs an error and returns null until replaced; the reload callback
		/// passes its result straight to ReconnectTextures, where a null texture skips the filter
		/// and wrap setup.
		/// </summary>
		public Func<Texture> getLatestTextureCallback = delegate()
		{
			Debug.LogError("Replace with callback Playlist.tex");
			return null;
		};

		/// <summary>
		/// Read through the singleton on every RefreshShaders call to choose between flipped and
		/// unflipped texture mapping; this placeholder returns false.
		/// </summary>
		public Func<bool> getLatestFlipY = delegate ()
		{
			Debug.LogError ("Replace with callback Playlist.tex");
			return false;
		};

		public const FilterMode defaultFilterMode = FilterMode.Point;
		public const TextureWrapMode defaultTextureWrapMode = TextureWrapMode.Clamp;

		public Shader edgeBlendVertexLitShader;

		public FilterMode textureFilterMode = defaultFilterMode;
		public TextureWrapMode textureWrapMode = defaultTextureWrapMode;

		/// <summary>
		/// Grows only in ReconnectTextures and never shrinks; shapes beyond the current clip count
		/// stay hidden.
		/// </summary>
		private List<ScreenShape> screenShapes = new List<ScreenShape>();
		public List<LinkedScreenShapeGroupBase> mediaSubclips = new List<LinkedScreenShapeGroupBase>();

		/// <summary>
		/// x and y are theta start and end, z and w are phi start and end. ReconnectTextures copies
		/// z and w as given, while RefreshShaders negates them, so the default 45, -45 finally
		/// becomes phiStart -45, phiEnd 45.
		/// </summary>
		public Vector4 equirectangularRaycastThetaPhi = new Vector4 (-90, 90, 45, -45);

		public float rotateAmount = 0;

		/// <summary>
		/// Each inner list is a mutually exclusive group: activating one keyword in the GUI first
		/// removes every keyword of its group.
		/// </summary>
		private List<List<string>> listOfPotentialKeywords = new List<List<string>>{
			new List<string>{
				"USE_UV",
				"USE_EQUIRECTANGULAR_RAYCAST2",
				"USE_EQUIRECTANGULAR_RAYCAST",
				"USE_PROJECTIVEPERSPECTIVEMAPPING"
			}
		};

		/// <summary>
		/// Assigned as the whole keyword set of each shape's material in RefreshShaders, and
		/// round-tripped through shaderKeyword elements in the XML.
		/// </summary>
		public List<string> listOfActiveKeyWords = new List<string>();

		private string expanderHash = OmnityUniqueHash.uniqueHash;

		public OmnityBRAVANIAClipMapper()
		{

		}

		public static OmnityBRAVANIAClipMapper singleton = null;

		public static OmnityBRAVANIAClipMapper Get()
		{
			return singleton;
		}


		void Awake()
		{
			// A second instance disables itself before registering any callbacks, so only the
			// first instance reacts to reloads, new textures and saves.
			if (singleton != null) { 
				enabled = false;
				return;
			}

			singleton = this;

			Omnity.onReloadEndCallback += delegate(Omnity anOmnity) {
				
				if(!anOmnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA) )
				{
					enabled = false;
					return;
				}
				else
				{
					enabled = true;

					// Load must run first so the clips and angles from the file are in place
					// before shapes are spawned.
					Load(anOmnity);	

					ReconnectTextures(anOmnity, getLatestTextureCallback());
				}

			};

			onNewTextureCallback += delegate (Texture tex) {

				// Needs an Omnity component on this same GameObject for the plugin check.
				Omnity myOmnity = this.gameObject.GetComponent<Omnity>();

				if(!myOmnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA) )
				{
					enabled = false;
					return;
				}
				else
				{
					enabled = true;

					ReconnectTextures(Omnity.anOmnity, tex);
				}
			};

			Omnity.onSaveCompleteCallback += this.Save;
		}

		public void ReconnectTextures(Omnity anOmnity, Texture tex)
		{
			if(!anOmnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA) )
				return;
			
			if(tex != null)
			{
				tex.filterMode = textureFilterMode;
				tex.wrapMode = textureWrapMode;
			}

			// Hide every existing shape first, so shapes left over from a longer clip list stay
			// hidden; only shapes matched to a clip are re-enabled below.
			foreach(ScreenShape ss in screenShapes)
			{
				ss.startEnabled = false;

				if(ss.renderer != null)
					ss.renderer.enabled = false;
			}

			int dex = 0;

			foreach (LinkedScreenShapeGroupBase lsg in mediaSubclips) {

				// Shapes are appended one at a time, so dex equals Count exactly when this clip
				// has no shape yet, which keeps indices aligned with mediaSubclips.
				if(dex >= screenShapes.Count) {
					
					screenShapes.Add( new ScreenShape() );
					
					screenShapes[dex].finalPassShaderType = ScreenShape.FinalPassShaderType.Custom;

					if(edgeBlendVertexLitShader == null)
						edgeBlendVertexLitShader = edgeBlendVertexLitShader.GetShader();
					
					screenShapes[dex].sphereParams.thetaStart = equirectangularRaycastThetaPhi.x;
					screenShapes[dex].sphereParams.thetaEnd = equirectangularRaycastThetaPhi.y;
					screenShapes[dex].sphereParams.phiStart = equirectangularRaycastThetaPhi.z;
					screenShapes[dex].sphereParams.phiEnd = equirectangularRaycastThetaPhi.w;
					
					screenShapes[dex].shaderFileName = edgeBlendVertexLitShader.name;

					screenShapes[dex].startEnabled = true;

					screenShapes[dex].SpawnScreenShape(anOmnity);

					screenShapes[dex].trans.gameObject.name = "BRAVANIA Screen " + dex;
				} 
				else 
				{
					screenShapes[dex].sphereParams.thetaStart = equirectangularRaycastThetaPhi.x;
					screenShapes[dex].sphereParams.thetaEnd = equirectangularRaycastThetaPhi.y;
					screenShapes[dex].sphereParams.phiStart = equirectangularRaycastThetaPhi.z;
					screenShapes[dex].sphereParams.phiEnd = equirectangularRaycastThetaPhi.w;
					
					// Forces the geometry to be rebuilt with the new angles on update.
					screenShapes[dex].sphereParams.flagRegenerateScreen = true;

					if(screenShapes[dex].trans == null) 
					{
						screenShapes[dex].SpawnScreenShape(anOmnity);
					}
					else
						screenShapes[dex].SpawnOrUpdateScreen(screenShapes[dex].trans.gameObject, false);

				}

				screenShapes[dex].renderer.material.mainTexture = tex;

				screenShapes[dex].renderer.enabled = true;

				// Every entry in mediaSubclips must be a LinkGroupScreenShapes_BRAVANIAMediaClip,
				// or this cast throws.
				LinkGroupScreenShapes_BRAVANIAMediaClip mc = (LinkGroupScreenShapes_BRAVANIAMediaClip)lsg;

				// Offset and scale pick the clip's region in UV space; for example, x 0.5, y 0,
				// width 0.5, height 1 shows the right half of the texture.
				screenShapes[dex].renderer.material.mainTextureOffset = new Vector2(mc.sourceClip.x, mc.sourceClip.y);
				screenShapes[dex].renderer.material.mainTextureScale = new Vector2(mc.sourceClip.width, mc.sourceClip.height);

				screenShapes[dex].trans.gameObject.layer = mc.layer;

				dex++;
			}

			// Runs as a separate pass after every shape has been placed and textured.
			foreach (var bravaniaSubClip in mediaSubclips)
			{
				bravaniaSubClip.Apply_var(anOmnity);
			}

			// Overwrites the phi values set above with their negations and may flip the offset and
			// scale just assigned.
			RefreshShaders (anOmnity);
		}

		void Start()
		{
		}

		private string filename {
			
			get {
				
				return "BRAVANIAClipMapper.xml";
			}
		}

		/// <summary>
		/// If the file does not exist, current settings are kept. Exceptions are only logged, so a
		/// failure partway can leave some fields updated and others not.
		/// </summary>
		private void Load(Omnity anOmnity) {
			
			try {
				
				string uniquePath = configPath(anOmnity);

				if(System.IO.File.Exists(uniquePath)) {

					LoadXML (uniquePath, delegate( XPathNavigator nav ) 
					{
						// Replaces the whole clip list; shapes are not rebuilt until the next
						// ReconnectTextures.
						mediaSubclips = LinkedScreenShapeGroupBase.ReadXMLAll<LinkGroupScreenShapes_BRAVANIAMediaClip> (nav, anOmnity);
						
						XPathNodeIterator keyIter = nav.Select("(.//shaderKeyword)");
						
						// Cleared so the active keywords come only from the file, not merged with
						// earlier ones.
						listOfActiveKeyWords.Clear();
						
						while(keyIter.MoveNext())
						{
							string keyword = keyIter.Current.InnerXml.Trim();
							listOfActiveKeyWords.Add(keyword);
						}
						
						rotateAmount = ReadElementFloatDefault(nav, "(.//rotateAmount)", 0);

						equirectangularRaycastThetaPhi = ReadElementVector4Default(nav, "(.//equirectangularRaycastThetaPhi)", new Vector4 (-90, 90, 45, -45));

						// Missing filter and wrap elements fall back to the current values rather
						// than the class defaults.
						textureFilterMode = ReadElementEnumDefault<FilterMode>(nav, "(.//textureFilterMode)", textureFilterMode);

						textureWrapMode = ReadElementEnumDefault<TextureWrapMode>(nav, "(.//textureWrapMode)", textureWrapMode);
						
						RefreshShaders (anOmnity);
					});
				}
				
			} catch(Exception exp) {
				
				Debug.LogError(exp.Message);
			}
		}
		
		
		
		/// <summary>
		/// Load searches with descendant XPath queries, so the order of these elements does not
		/// matter when reading them back.
		/// </summary>
		public void WriteXMLDelegate(XmlTextWriter xmlWriter)
		{	
			xmlWriter.WriteStartElement("OmnityClipMapper"); 

			foreach (var item in mediaSubclips)
			{
				item.WriteXML(xmlWriter);
			}

			foreach (var val in listOfActiveKeyWords)
			{	
				xmlWriter.WriteElementString("shaderKeyword", val);	
			}
			
			xmlWriter.WriteElementString("equirectangularRaycastThetaPhi", equirectangularRaycastThetaPhi.ToString());
			
			xmlWriter.WriteElementString("rotateAmount", rotateAmount.ToString());
			
			xmlWriter.WriteElementString("textureFilterMode", textureFilterMode.ToString());
			xmlWriter.WriteElementString("textureWrapMode", textureWrapMode.ToString());
			
			xmlWriter.WriteEndElement();
		}
		
		
		string configPath(Omnity anOmnity)
		{	
			return OmnityLoader.AddSpecialConfigPath(anOmnity, filename);
		}		
		
		void Save(Omnity anOmnity)
		{
			// Skipped while the plugin is disabled, so a disabled plugin never writes its file.
			if(!anOmnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA) )
				return;
			
			Debug.Log("Saving " + configPath(anOmnity));
			SaveXML(configPath(anOmnity), WriteXMLDelegate);
		}
		

		
		
		public override string MyTabName
		{ get { return "BRAVANIAClipMapper"; } }
		
		
		public override void OnCloseGUI (Omnity anOmnity)
		{
			if(!anOmnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA) )
				return;
		}

		public override void MyGuiCallback(Omnity anOmnity)
		{
			if(!anOmnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA) )
				return;

			GUILayout.BeginHorizontal();
			bool refresh = false;
			
			if (BeginExpanderSimple(expanderHash + "key", "Keywords", "Keywords", true))
			{
				foreach (var keywordGroup in listOfPotentialKeywords)
				{
					
					foreach (var keyword in keywordGroup)
					{
						// Active keywords are drawn in brackets; clicking one deactivates it.
						if(listOfActiveKeyWords.Contains(keyword))
						{
							if (GUILayout.Button("[" + keyword + "]"))
							{
								listOfActiveKeyWords.Remove(keyword);
								refresh = true;
							}
						}
						else
						if (GUILayout.Button(keyword))
						{
							//First remove all in the collection of mutually exclusive keywords
							foreach (var group in listOfPotentialKeywords)
							{
								foreach (var groupKeyword in group)
								{
									if(keyword == groupKeyword)
									{
										foreach (var exclusiveKeyword in group)
										{
											listOfActiveKeyWords.Remove(exclusiveKeyword);
										}
									}
								}
							}
							// Added after its group is cleared, so GUI toggles leave at most one
							// keyword active per group.
							listOfActiveKeyWords.Add(keyword);
							refresh = true;
						}
						BR();
						
					}
					BR();
					
				}
			}
			
			EndExpanderSimple();
			BR();

			// Filter and wrap changes do not trigger a refresh; they reach the texture only in the
			// next ReconnectTextures.
			textureFilterMode = 
				EnumInputReset<FilterMode> (expanderHash + "filter", "textureFilterMode", textureFilterMode, defaultFilterMode);

			BR ();

			textureWrapMode = 
				EnumInputReset<TextureWrapMode> (expanderHash + "textureWrapMode", "textureWrapMode", textureWrapMode, defaultTextureWrapMode);

			float rotateAmountNew = FloatInputReset ("rotateAmount", rotateAmount, 0);

			if(rotateAmount != rotateAmountNew)
			{
				rotateAmount = rotateAmountNew;
				refresh = true;
			}

			BR ();

			// Copied before the widget edits the fields by reference, so the struct comparison
			// below detects any change.
			Vector4 oldThetaPhi = equirectangularRaycastThetaPhi;
			
			DrawFOVWidget (expanderHash + "screen", "Mapping", 
			               ref equirectangularRaycastThetaPhi.x, 
			               ref equirectangularRaycastThetaPhi.y, 
			               ref equirectangularRaycastThetaPhi.z, 
			               ref equirectangularRaycastThetaPhi.w,
			               new Vector3 (0, -180.0f, -90.0f),
			               new Vector3 (0, 180.0f, 90.0f),
			               new Vector3 (0, 90,45),
			               new Vector3 (0, -90, -45));
			
			if(oldThetaPhi != equirectangularRaycastThetaPhi)
			{
				refresh = true;
			}

			if (refresh)
				RefreshShaders (anOmnity);

			BR ();

			LinkedScreenShapeGroupBase.DrawGUIAll<LinkGroupScreenShapes_BRAVANIAMediaClip> (anOmnity, mediaSubclips);

			BR();
			// A new clip gets no shape until the next ReconnectTextures, because RefreshShaders
			// skips clips whose index is beyond screenShapes.
			if(GUILayout.Button("Add SubClip", GUILayout.Width(300)))
			{
				LinkGroupScreenShapes_BRAVANIAMediaClip lsg = new LinkGroupScreenShapes_BRAVANIAMediaClip();
				mediaSubclips.Add(lsg);
				lsg.Apply_var(anOmnity);
			}
			
			if(GUILayout.Button("Save"))
			{			
				Save(anOmnity);
			}
			
			if(GUILayout.Button("Reload"))
			{
				Load(anOmnity);
			}
			
			GUILayout.EndHorizontal();

		}

		/// <summary>
		/// Walks mediaSubclips by index and updates only shapes that already exist, rebuilding
		/// geometry, UV mapping and keywords without creating or hiding any.
		/// </summary>
		private void RefreshShaders(Omnity anOmnity)
		{
			
			int dex = 0;
			
			foreach (LinkedScreenShapeGroupBase lsg in mediaSubclips)
			{
				if(dex < screenShapes.Count)
				{
					screenShapes[dex].sphereParams.thetaStart = equirectangularRaycastThetaPhi.x;
					screenShapes[dex].sphereParams.thetaEnd = equirectangularRaycastThetaPhi.y;
					screenShapes[dex].sphereParams.phiStart = -equirectangularRaycastThetaPhi.z;
					screenShapes[dex].sphereParams.phiEnd = -equirectangularRaycastThetaPhi.w;
					
					screenShapes[dex].sphereParams.flagRegenerateScreen = true;
					
					if(screenShapes[dex].trans == null) {
						screenShapes[dex].SpawnScreenShape(anOmnity);
					}
					else
						screenShapes[dex].SpawnOrUpdateScreen(screenShapes[dex].trans.gameObject, false);
					
					LinkGroupScreenShapes_BRAVANIAMediaClip mc = (LinkGroupScreenShapes_BRAVANIAMediaClip)lsg;

					// The flip mirrors the clip vertically: y 0 and height 0.5 become offset 1 and
					// scale -0.5, sampling v from 1 down to 0.5.
					if(Get().getLatestFlipY())
					{
						screenShapes[dex].renderer.material.mainTextureScale = new Vector2(mc.sourceClip.width, -mc.sourceClip.height);
						screenShapes[dex].renderer.material.mainTextureOffset = new Vector2(mc.sourceClip.x, 1 - mc.sourceClip.y);
					}
					else
					{
						screenShapes[dex].renderer.material.mainTextureScale = new Vector2(mc.sourceClip.width, mc.sourceClip.height);
						screenShapes[dex].renderer.material.mainTextureOffset = new Vector2(mc.sourceClip.x, mc.sourceClip.y);
					}

					// Replaces every keyword on the material, so the material's keywords equal
					// listOfActiveKeyWords.
					screenShapes[dex].renderer.material.shaderKeywords = listOfActiveKeyWords.ToArray();
				}
				
				dex++;
			}
		}
	} // class OmnityBRAVANIAClipMapper
} // namespace
