/*
 * Checks that the program's settings section keeps each value through repeated saves and fresh
 * reopenings of the config file.
 */
using System.Configuration;
using System.IO;
using Xunit;

namespace LessSharp.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void SettingsSurviveRepeatedSavesAndRestarts()
		{
			string file = Path.Combine(Stage.TempDir(), "LessSharp.exe.config");
			// The first open creates the file with a LeSharp section, so each pass of the loop
			// finds an existing file.
			Stage.OpenConfig(file);

			// True is saved first and false second, so the second pass proves a later save
			// overwrites an earlier one.
			foreach (bool value in new[] { true, false })
			{
				Configuration cfg = Stage.OpenConfig(file);
				LessSharpConfig section = (LessSharpConfig)cfg.Sections["LeSharp"];
				section.StayOnTop = section.DeactivateToolTips = section.LeaOnlyStreamable = section.PicoIncludeStartDirectory = value;
				section.LeaSession = value ? "user:key" : "";
				cfg.Save(ConfigurationSaveMode.Minimal, true);

				// A fresh Configuration read from the file, so the values come from disk and not
				// from the object just saved.
				section = (LessSharpConfig)Stage.OpenConfig(file).Sections["LeSharp"];
				Assert.Equal(value, section.StayOnTop);
				Assert.Equal(value, section.DeactivateToolTips);
				Assert.Equal(value, section.LeaOnlyStreamable);
				Assert.Equal(value, section.PicoIncludeStartDirectory);
				Assert.Equal(value ? "user:key" : "", section.LeaSession);
				// Settings never assigned keep their defaults on every pass.
				Assert.Equal("", section.BrowserPath);
				Assert.Equal("%url", section.BrowserParams);
			}
		}
	}
}
