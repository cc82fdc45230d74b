/*
 * Supplies the Australian edition's configuration. GetString maps a case-insensitive key to a
 * fixed product name, web page, data file or library value, and computes a few keys from private
 * properties. The news feed file name depends on the machine's current region. Unknown keys throw
 * an exception rather than returning a default. The two flag overrides turn on upgrade options and
 * desktop wallpaper projects.
 */
using System;
using System.Text;

namespace AlreLia
{
	public class ConfigAU : Obvivia.Interfaces.ConfigData.ConfigurationData
	{
		public override string GetString(string Name)
		{
			// Keys are lowercased with the current culture before matching, so "ProductName" and
			// "productname" reach the same case; a null Name throws here.
			switch (Name.ToLower())
			{
					// Product info
				case "installation": return "selvoLia";
				case "productname": return "selvoLia Designer 4.0";
				case "productname5000": return "selvoLia Designer 4.0";
				case "productname5001": return "selvoLia Designer 4.0 Kit Builder" ;
				case "shortproductname": return "Designer";
				case "shortproductnamewithversion": return "Designer 4.0";
				case "productfolder": return "Designer 4";
				case "companyfolder": return "selvoLia";
				case "updateregion": return "AUS";
					
                    // Links 
                case "newsfeed": return String.Format("news_{0}.xml", Region);
				case "pricingpage": return "AUS_pricing.htm";
				case "contentpage": return "AUS_download_content.htm";
				case "upgradepage": return "AUS_software_upgrade.htm";
				case "updatepage": return "AUS_software_updates.htm";
				case "supportpage": return "AUS_software_support.htm";
				case "tutorialpage": return "AUS_tutorials.htm";
				case "buysoftwarepage": return "AUS_buysoftware.htm";

					// Files                    
				case "helpreferencefile": return "AUS_HelpReference.xml";
				case "offlineprojectsfile": return "AUS_OfflineProjects.xml";
				case "offlineprojectsfile_nobooks": return "AUS_OfflineProjects_nobooks.xml";

					// Library
                case "cdmlibrary4_apptitle": return "Obvivia Digital Memories 4.0";
				case "cdmlibrary4_exename": return "CDMLibrary4.exe";
				// The verbatim string keeps the registry path's backslash literal.
				case "cdmlibrary4_regkeyname": return @"SOFTWARE\Obvivia\Library 4";
                case "dictfilename": return "DICT-EN-AU-Australian.dict";
                    
                    // Other
				case "phonecontact": return PhoneContact;
				case "additionalcopyright": return AdditionalCopyright;
				case "supporturl": return "http://www.designer-support.example";
			}
			// Any key not listed ends up here, so callers get an exception instead of null or
			// empty text.
			throw new Exception("Missing string translation");
		}

		// Update options
		public override bool ShowUpgradeOptions()
		{
			return true;
		}

		public override bool AllowDesktopWallpaperProjects()
		{
			return true;
		}

        private string Region
        {
            get
            {
                // The region is read again on every access, so a change to the system region shows
                // up in later calls.
                string country = System.Globalization.RegionInfo.CurrentRegion.ThreeLetterISORegionName;
                // Only New Zealand is kept distinct; any other country falls back to AUS.
                switch (country)
                {
                    case "AUS":
                        return "AUS";
                    case "NZL":
                        return "NZL";
                    default:
                        return "AUS";
                }
            }
        }

        private string PhoneContact
		{
			get
			{
				try
				{
					StringBuilder str = new StringBuilder();

					return str.ToString();
				}
				catch
				{
					return string.Empty;
				}
			}
		}


		private string AdditionalCopyright
		{
			get
			{
				return string.Empty;
			}
		}
	}
}
