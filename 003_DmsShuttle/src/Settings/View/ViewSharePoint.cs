/*
 * Holds the SharePoint migration options as plain properties for an attribute-driven settings
 * editor. Each property passes straight through to one backing field. No field has an initialiser
 * and the constructor is empty, so a new instance has false bools, null strings and enum fields at
 * their zero value. The two enum properties use ShuttleEnumConverter with a DisplayName attribute,
 * while the others use OrderedDisplayName. The class does no parsing or checking of what it
 * stores.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DmsShuttle.Settings.View
{
   public class ViewSharePoint
   {
      /// <summary>
      /// Neither enum field is set anywhere in this class, so both keep underlying value 0 until a
      /// setter runs.
      /// </summary>
      AuthMetod m_enAuthMethod;
      OverWriteMode m_enMergeMode;
      /// <summary>
      /// These flags all start false, so buffering, date keeping and version download are off on a
      /// new instance.
      /// </summary>
      bool m_KeepModifiedCreatedDates;
      bool m_AllowClientSideBuffering;
      bool m_DownloadAllVersions;

      /// <summary>
      /// All five strings start null. The default values quoted in the descriptions, such as '_'
      /// and the version naming schema, are only text, and this class does not apply them.
      /// </summary>
      string m_strFileNamingVersions,
         m_strSP_InvalidCharactersSharePointOnline,
         m_strSP_InvalidCharactersSharePoint2010,
         m_strReplacementForInvalidCharacters,
         m_DefaultValueForMandatoryStringFields;

      /// <summary>
      /// The constructor sets nothing, so the type defaults listed above apply.
      /// </summary>
      public ViewSharePoint()
      {
      }

      [TypeConverter(typeof(DMSShuttle.Converters.ShuttleEnumConverter))]
      [Category("Authentication")]
      [Description("Choose the Authentication Method")]
      [DisplayName("Authentication Method")]
      public AuthMetod AuthenticationMethod { get => m_enAuthMethod; set => m_enAuthMethod = value; }

      /// <summary>
      /// The comma separated list is stored as one unsplit string. Splitting and replacing are left
      /// to whatever reads this property.
      /// </summary>
      [Category("Handle invalid Characters")]
      [Description("Comma separated List of invalid or blocked characters for SharePoint Online. These characters will be replaced in file- and folder-names during migration of files from File System to SharePoint.")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Invalid Characters (SharePoint Online)")]
      public string InvalidCharactersSharePointOnline { get => m_strSP_InvalidCharactersSharePointOnline; set => m_strSP_InvalidCharactersSharePointOnline = value; }


      [Category("Handle invalid Characters")]
      [Description("Comma separated List of invalid or blocked characters for SharePoint 2010 / 2013. These characters will be replaced during migration files from File System to SharePoint.")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Invalid Characters (SharePoint 2010 / 2013)")]
      public string InvalidCharactersSharePoint2010 { get => m_strSP_InvalidCharactersSharePoint2010; set => m_strSP_InvalidCharactersSharePoint2010 = value; }


      /// <summary>
      /// Typed as string and never checked here, so any length, including null or empty, is kept as
      /// given.
      /// </summary>
      [Category("Handle invalid Characters")]
      [Description("Define a character that will be used for replacing invalid characters (default value '_')")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Replacement for invalid Characters")]
      public string ReplacementForInvalidCharacters { get => m_strReplacementForInvalidCharacters; set => m_strReplacementForInvalidCharacters = value; }


      [Category("Misc")]
      [Description("Define if the original Created and Modified Date should be copied to the migrated files")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Keep original Created and Modified Date")]
      public bool KeepModifiedCreatedDates { get => m_KeepModifiedCreatedDates; set => m_KeepModifiedCreatedDates = value; }


      /// <summary>
      /// Starts null like the other strings, and holds whatever text is assigned without change.
      /// </summary>
      [Category("Misc")]
      [Description("Define a Value that should be used for mandatory text fields (during upload)")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Default value for mandatory text fields")]
      public string DefaultValueForMandatoryStringFields { get => m_DefaultValueForMandatoryStringFields; set => m_DefaultValueForMandatoryStringFields = value; }

      [Category("Misc")]
      [Description("Define if the Client Side Buffering is allowed during file upload")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Allow Client Side Buffering during file upload")]
      public bool AllowClientSideBuffering { get => m_AllowClientSideBuffering; set => m_AllowClientSideBuffering = value; }

      /// <summary>
      /// Each call returns a new list of the same three labels in a fixed order.
      /// </summary>
      private List<string> GetAuthMethodValues()
      {
         return new List<string>() {
            "Default",
            "Form based",
            "Try all"
         };
      }



      /// <summary>
      /// ShuttleEnumConverter handles how the OverWriteMode value is shown and parsed. The label
      /// comes from DisplayName, not OrderedDisplayName.
      /// </summary>
      [TypeConverter(typeof(DMSShuttle.Converters.ShuttleEnumConverter))]
      [Category("Merging Behavior")]
      [Description("Define if existing target files should be overwritten during merging local folder structure with existing structure in SharePoint.")]
      [DisplayName("Merging Behavior")]
      public OverWriteMode OverwriteBehavior { get => m_enMergeMode; set => m_enMergeMode = value; }


      /// <summary>
      /// Starts false through the type default, matching the LiveLink settings where this option is
      /// also off at first.
      /// </summary>
      [Category("Document Versions")]
      [Description("Define if all document versions should be downloaded when migrating files from SharePoint to the File System")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Copy all document versions during file download")]
      public bool DownloadAllVersions { get => m_DownloadAllVersions; set => m_DownloadAllVersions = value; }

      /// <summary>
      /// This attribute passes 2 as its first argument, while the other properties here pass 1. The
      /// value is stored unchanged.
      /// </summary>
      [DefaultValue("")]
      [Category("Document Versions")]
      [Description("Set the Filenaming Schema for downloading Document Versions (Default: $VersionFilename$-V_$VersionNumber$)")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(2, 6, "Filename Schema for Versions")]
      public string VersionFileNaming { get => m_strFileNamingVersions; set => m_strFileNamingVersions = value; }

   }
}
