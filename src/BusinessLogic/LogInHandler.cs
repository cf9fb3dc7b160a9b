/*
 * Saves and reloads the feed host URL, user name and password in a hidden RSSSource.xml under the
 * source folder. ProtectData encrypts a value with Windows DPAPI for the current user and
 * base64-encodes it. The shown caller passes already protected strings to CreateLogInXml, which
 * rewrites the whole file with a single Source element. GetLoginValues unprotects those values
 * into RSSViwerInitializer.rssSettings, and falls back to default settings when the file is
 * missing, has no Source element, or cannot be read. Errors are logged through Debug.DebugMessage
 * at level 2 rather than thrown.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using OutlookRssViwer.BusinessLogic;
using System.Xml.Serialization;
using System.Security.Cryptography;
using OutlookRSSViwer.ObjectClasses;

namespace OutlookRSSViwer.BusinessLogic
{
    class LogInHandler
    {
        /// <summary>
        /// A null input is treated as empty. The UTF-16 bytes are encrypted with CurrentUser scope,
        /// so only the same Windows user can unprotect them, and the result is returned as base64.
        /// </summary>
        public static string ProtectData(string data)
        {
            byte[] plainData_byte = System.Text.Encoding.Unicode.GetBytes(data ?? string.Empty);
            byte[] encData_byte = ProtectedData.Protect(plainData_byte, null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(encData_byte);
        }

        /// <summary>
        /// The base64 decode runs outside the try, so malformed input throws FormatException to the
        /// caller; GetLoginValues catches it and loads defaults. When DPAPI rejects the bytes, they
        /// are read as plain UTF-16 text and two fixed marker strings are removed from it.
        /// </summary>
        public static string UnprotectData(string data)
        {
            byte[] decData_byte = Convert.FromBase64String(data);
            try
            {
                byte[] plainData_byte = ProtectedData.Unprotect(decData_byte, null, DataProtectionScope.CurrentUser);
                return System.Text.Encoding.Unicode.GetString(plainData_byte);
            }
            catch (CryptographicException)
            {
                // Values written by earlier versions are plain base64 with dummy characters around them
                string decData = System.Text.Encoding.Unicode.GetString(decData_byte);
                decData = decData.Replace("SZhBa4u5n678Z7o689o9c0o0r-k9", "").Replace("S3h4a3u4n4", "");  // Remove the dummy characters after decode
                return decData;
            }
        }

        public static void CreateLogInXml(string hostUrl, string username, string password)
        {
            try
            {
                if (!Directory.Exists(RSSViwerInitializer.SourceFolderPath))
                {
                    Directory.CreateDirectory(RSSViwerInitializer.SourceFolderPath);
                }
                XmlDocument xmldoc = new XmlDocument();
                XmlElement xmlRoot = null;  // RSSSource, XMLparent
                XmlDeclaration xmldecl;

                if (File.Exists(RSSViwerInitializer.SourceFolderPath + "\\RSSSource.xml"))
                {
                    // The file is saved hidden at the end, and saving over a hidden file fails, so
                    // its attributes are reset to Normal before the rewrite.
                    File.SetAttributes(RSSViwerInitializer.SourceFolderPath + "\\RSSSource.xml", FileAttributes.Normal);
                }

                // The declaration goes in first and the root is inserted after it, so the document
                // is rebuilt from scratch instead of being merged with the old file.
                xmldecl = xmldoc.CreateXmlDeclaration("1.0", "UTF-8", string.Empty);
                xmldoc.InsertBefore(xmldecl, xmldoc.DocumentElement);

                xmlRoot = xmldoc.CreateElement("RSSSource");
                xmlRoot.SetAttribute("type", "array");
                xmldoc.InsertAfter(xmlRoot, xmldecl);

                XmlElement xmlParent = xmldoc.CreateElement("Source");
                xmlRoot.AppendChild(xmlParent);
                
                AddField(ref xmldoc, ref xmlParent, "HostUrl", hostUrl);
                AddField(ref xmldoc, ref xmlParent, "Username", username);
                AddField(ref xmldoc, ref xmlParent, "Password", password);
                // LastUpdated is stored as plain text, not protected, and is empty when no update
                // time is known.
                AddField(ref xmldoc, ref xmlParent, "LastUpdated", string.IsNullOrEmpty(RSSViwerInitializer.lastUpdatedTime) ? "" : RSSViwerInitializer.lastUpdatedTime);

                xmldoc.Save(RSSViwerInitializer.SourceFolderPath + "\\RSSSource.xml");
                // Hidden is set again after every save, which is why the next save must clear it
                // first.
                File.SetAttributes(RSSViwerInitializer.SourceFolderPath + "\\RSSSource.xml", FileAttributes.Hidden);
            }
            catch (Exception ex)
            {
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(2, "CreateLogInXml : Error creating the RSSSource.xml : " + ex.Message);
            }
        }

        /// <summary>
        /// A type attribute is written only when type differs from "text". Every call in this code
        /// uses the default, so elements carry only their inner text. On failure the element is
        /// skipped and the error logged.
        /// </summary>
        public static void AddField(ref XmlDocument xmldoc, ref XmlElement xmlParent, string name, string data, string type = "text")
        {
            try
            {
                XmlElement xmlElement = xmldoc.CreateElement(name);
                if (type != "text")
                {
                    xmlElement.SetAttribute("type", type);
                }
                xmlElement.InnerText = data;
                xmlParent.AppendChild(xmlElement);
            }
            catch (Exception ex)
            {
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(2, "***AddField Error : " + ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when a Source element is read. Only the first Source is used, because
        /// the loop returns on its first pass. If Password, Username or HostUrl is missing,
        /// indexing [0] yields null and the resulting exception leads to defaults and false.
        /// LastUpdated is optional and defaults to empty.
        /// </summary>
        public static bool GetLoginValues()
        {
            try
            {
                // Load the values from the RSS SOURCES xml
                if (!File.Exists(RSSViwerInitializer.SourceFolderPath + "\\RSSSource.xml"))
                {
                    RSSViwerInitializer.SetDefaultSettings();
                    OutlookRssViwer.BusinessLogic.Debug.DebugMessage(4, "GetLoginValues : RSSSource file not found. Default Settings loaded.");
                    return false;
                }

                System.Xml.XmlDocument xmldoc = new XmlDocument();
                // With no resolver, loading does not fetch external resources that the file might
                // reference.
                xmldoc.XmlResolver = null;
                xmldoc.Load(RSSViwerInitializer.SourceFolderPath + "\\RSSSource.xml");
                System.Xml.XmlNodeList xmlSource = xmldoc.SelectNodes("/RSSSource/Source");

                foreach (XmlElement xmlNeeds in xmlSource)
                {
                    // A fresh Settings object replaces any earlier one, so no values from a
                    // previous load carry over.
                    RSSViwerInitializer.rssSettings = new Settings();
                    RSSViwerInitializer.rssSettings.Password = (UnprotectData(xmlNeeds.GetElementsByTagName("Password")[0].InnerText.Trim()));
                    RSSViwerInitializer.rssSettings.Username = (UnprotectData(xmlNeeds.GetElementsByTagName("Username")[0].InnerText.Trim()));
                    RSSViwerInitializer.rssSettings.HostURL = (UnprotectData(xmlNeeds.GetElementsByTagName("HostUrl")[0].InnerText.Trim()));
                    RSSViwerInitializer.lastUpdatedTime = (xmlNeeds.GetElementsByTagName("LastUpdated")[0] != null ? xmlNeeds.GetElementsByTagName("LastUpdated")[0].InnerText.Trim() : "");

                    OutlookRssViwer.BusinessLogic.Debug.DebugMessage(4, "GetLoginValues : Login details Found.");
                    return true;
                }
                // Reached only when the file holds no /RSSSource/Source element.
                RSSViwerInitializer.SetDefaultSettings();
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(4, "GetLoginValues : Login details not found. Default Settings loaded.");
                return false;
            }
            catch (Exception ex)
            {
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(2, "***GetLoginValues : Error getting logIn Values : " + ex.Message);
                RSSViwerInitializer.SetDefaultSettings();
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(4, "***GetLoginValues : Default Settings loaded.");
                return false;
            }
        }
    }
}
