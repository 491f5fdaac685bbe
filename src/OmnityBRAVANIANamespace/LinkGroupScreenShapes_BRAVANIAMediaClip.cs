using System.Xml;
using System.Xml.XPath;
using UnityEngine;
using static OmnityHelperFunctions;

namespace OmnityBRAVANIANamespace
{
	/// <summary>
	/// One subclip of the source texture, shown on its own BRAVANIA screen.
	/// </summary>
	public class LinkGroupScreenShapes_BRAVANIAMediaClip : LinkedScreenShapeGroupBase
	{
		/// <summary>
		/// The part of the texture, in 0..1 texture units.
		/// </summary>
		public Rect sourceClip = new Rect(0, 0, 1, 1);

		public int layer = 0;

		/// <summary>
		/// The clip's screen is named after the clip's place in the clip mapper's list. A clip with no screen
		/// yet gets one at the next ReconnectTextures.
		/// </summary>
		public override void Apply_var(Omnity anOmnity)
		{
			OmnityBRAVANIAClipMapper clipMapper = OmnityBRAVANIAClipMapper.Get();
			Transform screen = anOmnity.transform.Find("BRAVANIA Screen " + clipMapper.mediaSubclips.IndexOf(this));
			if (screen == null)
				return;

			screen.gameObject.layer = layer;

			// As in the clip mapper: a flipped source mirrors the clip vertically.
			bool flipY = clipMapper.getLatestFlipY();
			Material material = screen.GetComponent<Renderer>().material;
			material.mainTextureScale = new Vector2(sourceClip.width, flipY ? -sourceClip.height : sourceClip.height);
			material.mainTextureOffset = new Vector2(sourceClip.x, flipY ? 1 - sourceClip.y : sourceClip.y);
		}

		public override void WriteXML(XmlTextWriter xmlWriter)
		{
			xmlWriter.WriteStartElement(GetType().Name);
			xmlWriter.WriteElementString("sourceClip", sourceClip.ToString("R"));
			xmlWriter.WriteElementString("layer", layer.ToString());
			xmlWriter.WriteEndElement();
		}

		protected override void ReadXML(XPathNavigator nav)
		{
			sourceClip = ReadElementRectDefault(nav, ".//sourceClip", sourceClip);
			layer = (int)ReadElementFloatDefault(nav, ".//layer", layer);
		}

		protected override bool DrawGUI(Omnity anOmnity)
		{
			Rect oldClip = sourceClip;
			int oldLayer = layer;
			sourceClip.x = FloatInputReset("sourceClip x", sourceClip.x, 0);
			sourceClip.y = FloatInputReset("sourceClip y", sourceClip.y, 0);
			BR();
			sourceClip.width = FloatInputReset("sourceClip width", sourceClip.width, 1);
			sourceClip.height = FloatInputReset("sourceClip height", sourceClip.height, 1);
			BR();
			layer = (int)FloatInputReset("layer", layer, 0);
			return !sourceClip.Equals(oldClip) || layer != oldLayer;
		}
	}
}
