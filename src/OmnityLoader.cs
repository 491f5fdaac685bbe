/// <summary>
/// Where Omnity's plugins keep their own config files.
/// </summary>
public static class OmnityLoader
{
 /// <summary>
 /// The plugin's file, in the folder of Omnity's configs.
 /// </summary>
 public static string AddSpecialConfigPath(Omnity anOmnity, string file)
 {
  return System.IO.Path.Combine(anOmnity.omnityFileChooser.defaultConfigPath_relativeTo_Bundle2, file);
 }
}
