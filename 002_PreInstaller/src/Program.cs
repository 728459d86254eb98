/*
 * Grants the built-in Users group the right to add files and subfolders to the shared data folder,
 * and lets each account modify only what it created. Main calls SetPermissions only for the
 * "install" argument. SetPermissions reads the folder's current ACL, adds two allow rules and
 * writes it back, swallowing any failure.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;

namespace PreInstaller
{
    class Program
    {
        static void Main(string[] args)
        {
            // Running with no arguments, or a first argument other than exactly "install"
            // (case-sensitive), exits without changes.
            if (args != null && args.Length > 0)
            {
                if (args[0] == "install")
                {
                    SetPermissions();
                }
            }
        }
        /// <summary>
        /// Set permissions so that the service application has write access without requiring elevation per user
        /// </summary>
        public static void SetPermissions()
        {
            string dataPath = GetAppDataFolder();
            /*let users add to the data folder, because we cannot install certain dlls without elevated rights;
              each may modify only what they added, not the dlls another account put there*/
            try
            {
                //this trustee identifies security principle "users"
                SecurityIdentifier trustee = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                SecurityIdentifier creator = new SecurityIdentifier(WellKnownSidType.CreatorOwnerSid, null);
                DirectoryInfo myDirectoryInfo = new DirectoryInfo(dataPath);
                DirectorySecurity myDirectorySecurity = myDirectoryInfo.GetAccessControl();
                // With ContainerInherit only, subfolders inherit the create rights but files do
                // not; PropagationFlags.None also applies the rule to this folder itself.
                myDirectorySecurity.AddAccessRule(new FileSystemAccessRule(
                    trustee, FileSystemRights.CreateFiles | FileSystemRights.CreateDirectories,
                    InheritanceFlags.ContainerInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow));
                // InheritOnly keeps this entry off the folder itself; on each new child it becomes
                // an entry for the creating account, giving Modify over that account's own items
                // only.
                myDirectorySecurity.AddAccessRule(new FileSystemAccessRule(
                    creator, FileSystemRights.Modify,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.InheritOnly,
                    AccessControlType.Allow));
                // Nothing changes until this write; if the folder is missing or access is denied,
                // the exception is caught and the ACL stays unchanged.
                myDirectoryInfo.SetAccessControl(myDirectorySecurity);
            }
            catch (Exception)
            {
            }

        }
        public static string GetAppDataFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\datasync-vendor.example\DataSyncApp";
        }
    }
}
