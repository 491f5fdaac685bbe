using System.Globalization;
using System.Xml;
using UnityEngine;

namespace Common.Xml {
	/// <summary>
	/// Reads typed attributes. A missing or unreadable attribute gives the default. Numbers are written with a
	/// point, and a vector or colour as its numbers separated by commas ("0, 0, 1"; "1, 0, 0, 0.5").
	/// </summary>
	public static class XmlParser {
		public static string ParseStringAttribute(string name, XmlElement element, string defaultValue) {
			return element.HasAttribute(name) ? element.GetAttribute(name) : defaultValue;
		}

		public static bool ParseBoolAttribute(string name, XmlElement element, bool defaultValue) {
			bool value;
			return bool.TryParse(ParseStringAttribute(name, element, null), out value) ? value : defaultValue;
		}

		public static float ParseFloatAttribute(string name, XmlElement element, float defaultValue) {
			float[] v = ParseFloats(ParseStringAttribute(name, element, null));
			return v != null && v.Length == 1 ? v[0] : defaultValue;
		}

		public static Vector3 ParseVector3Attribute(string name, XmlElement element, Vector3 defaultValue) {
			float[] v = ParseFloats(ParseStringAttribute(name, element, null));
			return v != null && v.Length == 3 ? new Vector3(v[0], v[1], v[2]) : defaultValue;
		}

		/// <summary>
		/// Red, green, blue and an optional alpha (1 when left out), in 0..1.
		/// </summary>
		public static Color ParseColorAttribute(string name, XmlElement element, Color defaultValue) {
			float[] v = ParseFloats(ParseStringAttribute(name, element, null));
			if (v == null || v.Length < 3 || v.Length > 4) {
				return defaultValue;
			}
			return new Color(v[0], v[1], v[2], v.Length == 4 ? v[3] : 1);
		}

		private static float[] ParseFloats(string text) {
			if (text == null) {
				return null;
			}
			string[] parts = text.Split(',');
			float[] values = new float[parts.Length];
			for (int i = 0; i < parts.Length; i++) {
				if (!float.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i])) {
					return null;
				}
			}
			return values;
		}
	}
}
