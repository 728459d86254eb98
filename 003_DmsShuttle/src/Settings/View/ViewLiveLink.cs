/*
 * Holds the LiveLink migration options as plain properties for an attribute-driven settings
 * editor. Each property reads and writes exactly one backing field, and the attributes supply the
 * category, description and ordered display name. The class does not validate or relate the
 * values. Starting values come only from the field initialisers, because the constructor is empty.
 */
using System.ComponentModel;
using System.Linq;
using System.Text;


namespace DmsShuttle.Settings.View
{
   internal class ViewLiveLink
   {
      /// <summary>
      /// This field has no initialiser, so VersionFileNaming returns null on a fresh instance, not
      /// the schema named in its description.
      /// </summary>
      string m_LL_FileNamingForDownloadedVersions;
      /// <summary>
      /// Both of these options start off. Every other bool field in this class starts on.
      /// </summary>
      bool m_bPreventPathTooLong = false, m_bDownloadAllVersions = false;
      bool m_LL_UseUTF8forEncoding = true;
      bool m_bKeepModifiedCreatedDates = true;
      bool m_bKeepAuthorAndOwner = true;       
      bool m_bUseDocumentObjectName = true;

      /// <summary>
      /// The field initialisers above set all starting values; nothing runs here.
      /// </summary>
      public ViewLiveLink()
      {
      }

      [DefaultValue("")]
      [Category("Misc")]
      [Description("Define if the original Created and Modified Date should be copied to the migrated files (download only)")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Keep original Created and Modified Date")]
      public bool KeepModifiedCreatedDates { get => m_bKeepModifiedCreatedDates; set => m_bKeepModifiedCreatedDates = value; }

      [DefaultValue("")]
      [Category("Misc")]
      [Description("Define if LiveLink Author and Owner user names should be copied as Custom Metadata to the migrated files (DOC, XLS and PDF files only)")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Keep Author and Owner user names")]
      public bool KeepAuthorAndOwner { get => m_bKeepAuthorAndOwner; set => m_bKeepAuthorAndOwner = value; }


      /// <summary>
      /// The 248 and 260 character limits appear only in the description text. This class just
      /// stores the flag.
      /// </summary>
      [DefaultValue("")]
      [Category("Misc")]
      [Description("Truncate folder and file names, if the directory name comes near to 248 characters, or the fully qualified file name comes near to 260 characters")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(2, 6, "Truncate folder and file names")]
      public bool PreventPathTooLong { get => m_bPreventPathTooLong; set => m_bPreventPathTooLong = value; }


      /// <summary>
      /// This property has no DefaultValue attribute, and it starts true through
      /// m_LL_UseUTF8forEncoding.
      /// </summary>
      [Category("Using UTF-8")]
      [Description("Define if the LiveLink connection should use UTF-8 Encoding")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "UTF-8")]
      public bool UseUTF8forEncoding { get => m_LL_UseUTF8forEncoding; set => m_LL_UseUTF8forEncoding = value; }



      /// <summary>
      /// The property name differs from its field m_bDownloadAllVersions, which starts false, so
      /// this option is off unless set.
      /// </summary>
      [Category("Document Versions")]
      [Description("Define if all document versions should be downloaded when migrating files from LiveLink to the File System")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Copy all document versions during file download")]
      public bool DownloadAllLLVersions { get => m_bDownloadAllVersions; set => m_bDownloadAllVersions = value; }

      [DefaultValue("")]
      [Category("Document Versions")]
      [Description("Set the Filenaming Schema for downloading Document Versions(Default: $VersionFilename$-V_$VersionNumber$)")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Filename Schema for Versions")]
      public string VersionFileNaming { get => m_LL_FileNamingForDownloadedVersions; set => m_LL_FileNamingForDownloadedVersions = value; }

      /// <summary>
      /// Starts true through m_bUseDocumentObjectName, so the object name is the default filename
      /// choice until this is turned off.
      /// </summary>
      [Category("Document Versions")]
      [Description("Define if the document object name should be used as the filename when migrating files from LiveLink to the File System (instead of the document version filename).")]
      [DMSShuttle.CustomControls.ComboBox.OrderedDisplayName(1, 6, "Use document object name as filename")]
      public bool UseDocumentObjectNameAsFilename { get => m_bUseDocumentObjectName; set => m_bUseDocumentObjectName = value;}
   }
}
