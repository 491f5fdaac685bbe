using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using UnityEngine;

/// <summary>
/// GUI and XML helpers shared by Omnity and its plugins.
/// </summary>
public static class OmnityHelperFunctions
{
 public static class OmnityUniqueHash
 {
  static int lastHash = 0;

  /// <summary>
  /// A new key on each read, so each object keeps its own GUI state.
  /// </summary>
  public static string uniqueHash => "hash" + System.Threading.Interlocked.Increment(ref lastHash);
 }

 #region GUI

 /// <summary>
 /// Ends the current GUI row and begins the next.
 /// </summary>
 public static void BR()
 {
  GUILayout.EndHorizontal();
  GUILayout.BeginHorizontal();
 }

 static Dictionary<string, bool> expanded = new Dictionary<string, bool>();

 /// <summary>
 /// Draws the expander's button and returns whether it is open; always close it with EndExpanderSimple.
 /// </summary>
 public static bool BeginExpanderSimple(string hash, string label, string tooltip, bool startOpen)
 {
  bool open;
  if (!expanded.TryGetValue(hash, out open))
   open = startOpen;
  if (GUILayout.Button((open ? "- " : "+ ") + label))
   open = !open;
  expanded[hash] = open;
  GUILayout.BeginVertical();
  return open;
 }

 public static void EndExpanderSimple()
 {
  GUILayout.EndVertical();
 }

 public static float FloatInputReset(string label, float value, float defaultValue)
 {
  GUILayout.FlexibleSpace();
  return FloatInputResetNoSpace(label, value, defaultValue);
 }

 public static float FloatInputResetNoSpace(string label, float value, float defaultValue)
 {
  GUILayout.Label(label);
  float parsed;
  // An unfinished edit that does not parse keeps the old value.
  if (float.TryParse(GUILayout.TextField(value.ToString(), GUILayout.Width(60)), out parsed))
   value = parsed;
  if (GUILayout.Button("Reset", GUILayout.Width(50)))
   value = defaultValue;
  return value;
 }

 public static float FloatInputResetSlider(string label, float value, float min, float defaultValue, float max)
 {
  return GUILayout.HorizontalSlider(FloatInputReset(label, value, defaultValue), min, max);
 }

 /// <summary>
 /// An expander that lists every value of the enum, columns to a row.
 /// </summary>
 public static T EnumInputReset<T>(string hash, string label, T value, T defaultValue, int columns = 3, float width = 100) where T : struct, Enum
 {
  // Keyed by label too, so a caller may pass the hash of its own expander.
  if (BeginExpanderSimple(hash + label, label + ": " + value, label, false))
  {
   GUILayout.BeginHorizontal();
   int column = 0;
   foreach (T option in Enum.GetValues(typeof(T)))
   {
    if (GUILayout.Button(option.Equals(value) ? "[" + option + "]" : option.ToString(), GUILayout.Width(width)))
     value = option;
    if (++column % columns == 0)
     BR();
   }
   GUILayout.EndHorizontal();
  }
  EndExpanderSimple();
  if (GUILayout.Button("Reset", GUILayout.Width(50)))
   value = defaultValue;
  return value;
 }

 public static bool BoolInputReset(string label, bool value, bool defaultValue)
 {
  value = GUILayout.Toggle(value, label);
  if (GUILayout.Button("Reset", GUILayout.Width(50)))
   value = defaultValue;
  return value;
 }

 /// <summary>
 /// Edits left, right, top and bottom angles; the y of min, max and the defaults bounds left and right, their z top and bottom.
 /// defaultA holds the right and top defaults, defaultB the left and bottom ones.
 /// </summary>
 public static void DrawFOVWidget(string hash, string label, ref float left, ref float right, ref float top, ref float bottom, Vector3 min, Vector3 max, Vector3 defaultA, Vector3 defaultB)
 {
  if (BeginExpanderSimple(hash, label, label, true))
  {
   GUILayout.BeginHorizontal();
   left = FloatInputResetSlider(label + " left", left, min.y, defaultB.y, max.y);
   BR();
   right = FloatInputResetSlider(label + " right", right, min.y, defaultA.y, max.y);
   BR();
   top = FloatInputResetSlider(label + " top", top, min.z, defaultA.z, max.z);
   BR();
   bottom = FloatInputResetSlider(label + " bottom", bottom, min.z, defaultB.z, max.z);
   GUILayout.EndHorizontal();
  }
  EndExpanderSimple();
 }

 #endregion

 #region XML

 public static void LoadXML(string filename, Action<XPathNavigator> reader)
 {
  reader(new XPathDocument(filename).CreateNavigator());
 }

 public static void SaveXML(string filename, Action<XmlTextWriter> writer)
 {
  using (var xmlWriter = new XmlTextWriter(filename, System.Text.Encoding.UTF8) { Formatting = Formatting.Indented })
  {
   xmlWriter.WriteStartDocument();
   writer(xmlWriter);
   xmlWriter.WriteEndDocument();
  }
 }

 static string ReadElement(XPathNavigator nav, string path)
 {
  XPathNavigator node = nav.SelectSingleNode(path);
  return node == null ? null : node.Value.Trim();
 }

 public static float ReadElementFloatDefault(XPathNavigator nav, string path, float defaultValue)
 {
  float value;
  return float.TryParse(ReadElement(nav, path), out value) ? value : defaultValue;
 }

 public static bool ReadElementBoolDefault(XPathNavigator nav, string path, bool defaultValue)
 {
  bool value;
  return bool.TryParse(ReadElement(nav, path), out value) ? value : defaultValue;
 }

 public static T ReadElementEnumDefault<T>(XPathNavigator nav, string path, T defaultValue) where T : struct, Enum
 {
  T value;
  return Enum.TryParse(ReadElement(nav, path), out value) ? value : defaultValue;
 }

 /// <summary>
 /// Reads what Rect.ToString("R") writes: "(x:0, y:0, width:1024, height:768)".
 /// </summary>
 public static Rect ReadElementRectDefault(XPathNavigator nav, string path, Rect defaultValue)
 {
  float[] v;
  return TryReadFloats(ReadElement(nav, path), 4, out v) ? new Rect(v[0], v[1], v[2], v[3]) : defaultValue;
 }

 /// <summary>
 /// Reads what Vector4.ToString() writes: "(-90, 90, 45, -45)".
 /// </summary>
 public static Vector4 ReadElementVector4Default(XPathNavigator nav, string path, Vector4 defaultValue)
 {
  float[] v;
  return TryReadFloats(ReadElement(nav, path), 4, out v) ? new Vector4(v[0], v[1], v[2], v[3]) : defaultValue;
 }

 /// <summary>
 /// Reads a bracketed, comma separated list of numbers, each of them after an optional "name:".
 /// </summary>
 static bool TryReadFloats(string text, int count, out float[] values)
 {
  values = new float[count];
  if (text == null)
   return false;
  string[] parts = text.Trim('(', ')').Split(',');
  if (parts.Length != count)
   return false;
  for (int i = 0; i < count; i++)
  {
   if (!float.TryParse(parts[i].Substring(parts[i].IndexOf(':') + 1), out values[i]))
    return false;
  }
  return true;
 }

 #endregion
}
