/*
 * Abstract contract: a named string lookup plus two boolean feature switches.
 */
namespace Obvivia.Interfaces.ConfigData
{
	public abstract class ConfigurationData
	{
		public abstract string GetString(string Name);

		public abstract bool ShowUpgradeOptions();

		public abstract bool AllowDesktopWallpaperProjects();
	}
}
