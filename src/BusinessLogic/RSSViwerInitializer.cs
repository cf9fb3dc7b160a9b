using System;
using OutlookRSSViwer.ObjectClasses;
using OutlookRSSViwer.BusinessLogic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using Microsoft.Office.Interop.Outlook;

namespace OutlookRssViwer.BusinessLogic
{
    /// <summary>
    /// Static start-up state shared by the whole add-in. It is set once by InitializeApplication
    /// and SetDefaultSettings.
    /// </summary>
    class RSSViwerInitializer
    {
        //------------------------ PUBLICALLY ACCESSABLE OBJECTS--------------

        internal static Settings rssSettings;      // 1.0.0.3 :User Settings objects
        internal static string lastUpdatedTime;    // 1.0.0.3 : Last Syncronized time
        internal static _Application objOutlook;   // 1.0.0.10 : Outlook Object
        internal static NameSpace objNS;           // 1.0.0.10 : Outlook Namespace
        //-- User defined paths . use internally 
        internal static string InstallationFloderPath = "";
        internal static string SourceFolderPath = "";   // 1.0.0.4 : Source Folder path

        // Debugging
        internal static bool DebugMe = false;
        internal static int DebugLevel = 2;

        //--Variable to store Cloud Url
        internal static string url = "";
        internal static string username = "";
        internal static string password = "";


        internal static 	bool isOffline = false;	// 1.0.0.22 : Working offline stutus

        public static void InitializeApplication()
	    {
            // 1.0.0.2 : Setting the User Installation Folder Path
            try
            {
				// 1.0.0.5 : Problem when making the folder if intaller has been installed by another account
               	InstallationFloderPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Teldalia_Add_In";
                
		        // Both paths point to the same folder, so the second existence check below only
		        // creates something if SourceFolderPath is later given its own value.
		        SourceFolderPath = InstallationFloderPath;

		        if(!Directory.Exists(InstallationFloderPath))
			        Directory.CreateDirectory(InstallationFloderPath);
		        if(!Directory.Exists(SourceFolderPath))
			        Directory.CreateDirectory(SourceFolderPath);

		        // Tracing has to start before the login values are loaded, so that logging during
		        // that load and in the catch below has somewhere to go.
		        Debug.InitialiseTrace();

                LogInHandler.GetLoginValues();

		        Debug.DebugMessage(4,"SetFilePaths : File paths are set successfully.");
	        }
	        catch(System.Exception er)
	        {
		        // Any failure is only logged, so start-up carries on. The paths or login values
		        // may then be only partly set.
		        Debug.DebugMessage(2,"***SetFilePaths : Error setting the file paths : "+ er.Message);
	        }


	    }
        /// <summary>
        /// Replaces any current settings object with one holding empty host, user name and
        /// password.
        /// </summary>
        public static void SetDefaultSettings()
        {
            rssSettings = new Settings()
            {
                HostURL = "",
                Password = "",
                Username = ""
            };
        }

        
    }
}
