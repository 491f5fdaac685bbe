using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tabs of Omnity's GUI: a button per registered tab, and the chosen tab's panel below them.
/// </summary>
public class OmnityGUI
{
 public class TAB
 {
  public string name;
  public Omnity.OmnityEventDelegate callback;
  public Omnity.OmnityEventDelegate closeGUICallback;
 }

 public static List<TAB> omnityGUITabs = new List<TAB>();

 static TAB currentTab = null;

 /// <summary>
 /// Opens the tab; the tab that was open gets its closeGUICallback.
 /// </summary>
 public static void ShowTabNow(TAB tab)
 {
  if (currentTab != null && currentTab != tab)
   currentTab.closeGUICallback(Omnity.anOmnity);
  currentTab = tab;
 }

 /// <summary>
 /// Clicking the open tab closes it.
 /// </summary>
 public static void DrawTabs(Omnity anOmnity)
 {
  // A tab that unregistered while open is dropped.
  if (!omnityGUITabs.Contains(currentTab))
   currentTab = null;

  GUILayout.BeginHorizontal();
  foreach (var tab in omnityGUITabs.ToArray())
  {
   if (GUILayout.Button(tab == currentTab ? "[" + tab.name + "]" : tab.name))
    ShowTabNow(tab == currentTab ? null : tab);
  }
  GUILayout.EndHorizontal();

  if (currentTab != null)
   currentTab.callback(anOmnity);
 }
}
