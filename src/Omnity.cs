using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using UnityEngine;
using static OmnityHelperFunctions;

public enum DebugLevel
{
 Normal,
 High
}

public enum OmnityPluginsIDs
{
 ClipMapperBRAVANIA
}

/// <summary>
/// The start of the plugin: finds its config through the config chooser, loads and saves it, and draws the GUI.
/// </summary>
public class Omnity : MonoBehaviour
{
 public static Omnity anOmnity = null;

 public delegate void OmnityEventDelegate(Omnity anOmnity);

 /// <summary>
 /// Fired after each load, so plugins can read their own config.
 /// </summary>
 public static OmnityEventDelegate onReloadEndCallback = null;
 public static OmnityEventDelegate onSaveCompleteCallback = null;

 /// <summary>
 /// Set this to let the window settings move and resize the window.
 /// </summary>
 public static OmnityEventDelegate onResizeWindowFunctionCallback = null;

 public DebugLevel debugLevel = DebugLevel.Normal;
 public List<OmnityPluginsIDs> enabledPlugins = new List<OmnityPluginsIDs>();

 public OmnityFileChooser omnityFileChooser = new OmnityFileChooser();
 public OmnityFullScreenHelper omnityFullScreenHelper = new OmnityFullScreenHelper();

 void Awake()
 {
  anOmnity = this;
 }

 void Start()
 {
  omnityFileChooser.TryToUpdateConfigFilenameWithCurrentConfigINI(Load);
  omnityFileChooser.UpdateAllConfigs();
 }

 void Update()
 {
  omnityFullScreenHelper.DoUpdate();
 }

 void OnGUI()
 {
  GUILayout.BeginHorizontal();
  omnityFileChooser.OnGUI(this, delegate(Omnity o) { o.Save(); }, delegate(Omnity o) { o.Load(); }, delegate(Omnity o) { });
  GUILayout.EndHorizontal();
  omnityFullScreenHelper.OnGUI(this);
  OmnityGUI.DrawTabs(this);
 }

 public bool PluginEnabled(OmnityPluginsIDs plugin)
 {
  return enabledPlugins.Contains(plugin);
 }

 public void Save()
 {
  string path = omnityFileChooser.configXMLFilename_FullPath;
  Debug.Log("Saving " + path);
  SaveXML(path, WriteXML);
  if (onSaveCompleteCallback != null)
   onSaveCompleteCallback(this);
 }

 /// <summary>
 /// A missing config keeps the current settings; the reload callback runs either way.
 /// </summary>
 public void Load()
 {
  string path = omnityFileChooser.configXMLFilename_FullPath;
  try
  {
   if (System.IO.File.Exists(path))
   {
    Debug.Log("Loading " + path);
    LoadXML(path, ReadXML);
   }
   else
   {
    Debug.Log("No config at " + path);
   }
  }
  catch (Exception exp)
  {
   Debug.LogError(exp.Message);
  }
  if (onReloadEndCallback != null)
   onReloadEndCallback(this);
 }

 void WriteXML(XmlTextWriter xmlWriter)
 {
  xmlWriter.WriteStartElement("Omnity");
  xmlWriter.WriteElementString("debugLevel", debugLevel.ToString());
  foreach (var plugin in enabledPlugins)
   xmlWriter.WriteElementString("enabledPlugin", plugin.ToString());
  omnityFullScreenHelper.WriteXML("OmnityFullScreenHelper", xmlWriter);
  xmlWriter.WriteEndElement();
 }

 void ReadXML(XPathNavigator nav)
 {
  debugLevel = ReadElementEnumDefault<DebugLevel>(nav, ".//debugLevel", DebugLevel.Normal);
  // The config lists every enabled plugin; one not listed is off.
  enabledPlugins.Clear();
  XPathNodeIterator pluginIter = nav.Select("(.//enabledPlugin)");
  while (pluginIter.MoveNext())
  {
   OmnityPluginsIDs plugin;
   if (Enum.TryParse(pluginIter.Current.Value.Trim(), out plugin))
    enabledPlugins.Add(plugin);
  }
  omnityFullScreenHelper.ReadXML("OmnityFullScreenHelper", nav);
 }
}
