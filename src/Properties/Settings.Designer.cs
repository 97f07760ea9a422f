using System.Configuration;

namespace BririRio.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static global::BririRio.Properties.Settings defaultInstance;

		public static global::BririRio.Properties.Settings Default => defaultInstance;

		static Settings()
		{
			defaultInstance = (BririRio.Properties.Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new BririRio.Properties.Settings());
		}
	}
}
