using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using UnityEngine;
using static OmnityHelperFunctions;

/// <summary>
/// Settings linked to screen shapes; each kind is saved as an element named after its class.
/// </summary>
public abstract class LinkedScreenShapeGroupBase
{
 string expanderHash = OmnityUniqueHash.uniqueHash;

 /// <summary>
 /// Applies the settings to the linked screen shapes.
 /// </summary>
 public abstract void Apply_var(Omnity anOmnity);

 public abstract void WriteXML(XmlTextWriter xmlWriter);

 protected abstract void ReadXML(XPathNavigator nav);

 /// <summary>
 /// Draws the editor; returns true when a setting changed.
 /// </summary>
 protected abstract bool DrawGUI(Omnity anOmnity);

 public static List<LinkedScreenShapeGroupBase> ReadXMLAll<T>(XPathNavigator nav, Omnity anOmnity) where T : LinkedScreenShapeGroupBase, new()
 {
  var groups = new List<LinkedScreenShapeGroupBase>();
  XPathNodeIterator groupIter = nav.Select("(.//" + typeof(T).Name + ")");
  while (groupIter.MoveNext())
  {
   T group = new T();
   group.ReadXML(groupIter.Current.Clone());
   groups.Add(group);
  }
  if (anOmnity.debugLevel == DebugLevel.High)
   Debug.Log("read " + groups.Count + " " + typeof(T).Name);
  return groups;
 }

 /// <summary>
 /// Draws an editor for each group of type T; a group that changed applies itself.
 /// </summary>
 public static void DrawGUIAll<T>(Omnity anOmnity, List<LinkedScreenShapeGroupBase> groups) where T : LinkedScreenShapeGroupBase
 {
  for (int i = 0; i < groups.Count; i++)
  {
   T group = groups[i] as T;
   if (group == null)
    continue;
   if (BeginExpanderSimple(group.expanderHash, typeof(T).Name + " " + i, typeof(T).Name, true))
   {
    GUILayout.BeginHorizontal();
    if (group.DrawGUI(anOmnity))
     group.Apply_var(anOmnity);
    GUILayout.EndHorizontal();
   }
   EndExpanderSimple();
  }
 }
}
