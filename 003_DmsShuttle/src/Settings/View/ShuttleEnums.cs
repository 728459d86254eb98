using System.ComponentModel;

namespace DmsShuttle.Settings.View
{
   /// <summary>
   /// Authentication methods, labelled as ViewSharePoint.GetAuthMethodValues lists them.
   /// </summary>
   public enum AuthMetod
   {
      [Description("Default")] Default,
      [Description("Form based")] FormBased,
      [Description("Try all")] TryAll
   }

   /// <summary>
   /// What merging does with a target file that already exists.
   /// </summary>
   public enum OverWriteMode
   {
      [Description("Overwrite existing target files")] Overwrite,
      [Description("Keep existing target files")] KeepExisting
   }
}
