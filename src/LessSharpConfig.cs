/*
 * Defines a configuration section with seven settings: four booleans and three strings. Each
 * property is read and written through the base indexer, using a static ConfigurationProperty
 * created in the constructor. The stored names follow the attribute names, which do not always
 * match the C# property names.
 */
using System.Configuration;

namespace LessSharp
{
	/// <summary>
	/// A configuration section whose properties are registered by their attributes and read through
	/// the base indexer.
	/// </summary>
	public sealed class LessSharpConfig : ConfigurationSection
	{
		/// <summary>
		/// These static fields are shared by every instance, and each construction replaces them
		/// with new objects that have the same name, type and default.
		/// </summary>
		private static ConfigurationProperty b_stayOnTop;
		
		private static ConfigurationProperty b_disableTooltips;
		private static ConfigurationProperty b_leaOnlyStreamable;
		private static ConfigurationProperty b_picoIncludeStartDirectory;
		private static ConfigurationProperty s_BrowserPath;
		private static ConfigurationProperty s_BrowserParams;
		private static ConfigurationProperty s_LeaSession;

		private static ConfigurationPropertyCollection properties;

		public LessSharpConfig()
		{
			// Booleans default to false. BrowserPath and LeaSession default to an empty string,
			// and BrowserParams to "%url", which matches its attribute's DefaultValue.
			b_stayOnTop = new ConfigurationProperty("StayOnTop", typeof(bool), false, ConfigurationPropertyOptions.None);
			b_disableTooltips = new ConfigurationProperty("DeactivateToolTips", typeof(bool), false, ConfigurationPropertyOptions.None);
			b_leaOnlyStreamable = new ConfigurationProperty("OnlyStreamable", typeof(bool), false, ConfigurationPropertyOptions.None);
			b_picoIncludeStartDirectory = new ConfigurationProperty("IncludeStartDirectory", typeof(bool), false, ConfigurationPropertyOptions.None);
			s_BrowserPath = new ConfigurationProperty("BrowserPath", typeof(string), "", ConfigurationPropertyOptions.None);
			s_BrowserParams = new ConfigurationProperty("BrowserParams", typeof(string), "%url", ConfigurationPropertyOptions.None);
			s_LeaSession = new ConfigurationProperty("LeaSession", typeof(string), "", ConfigurationPropertyOptions.None);
			
			properties = this.Properties;
		}

		/// <summary>
		/// Stored under "DeactivateToolTips", even though the field is named b_disableTooltips.
		/// </summary>
		[ConfigurationProperty("DeactivateToolTips")]
		public bool DeactivateToolTips
		{
			// The cast expects the stored value to have the declared bool type; an unset value
			// yields the default given in the constructor.
			get { return (bool)base[b_disableTooltips]; }
			set { base[b_disableTooltips] = value; }
		}

		[ConfigurationProperty("StayOnTop")]
		public bool StayOnTop
		{
			get { return (bool)base[b_stayOnTop]; }
			set { base[b_stayOnTop] = value; }
		}

		/// <summary>
		/// LeaOnlyStreamable is stored as "OnlyStreamable", and PicoIncludeStartDirectory below as
		/// "IncludeStartDirectory".
		/// </summary>
		[ConfigurationProperty("OnlyStreamable")]
		public bool LeaOnlyStreamable
		{
			get { return (bool)base[b_leaOnlyStreamable]; }
			set { base[b_leaOnlyStreamable] = value; }
		}

		[ConfigurationProperty("IncludeStartDirectory")]
		public bool PicoIncludeStartDirectory
		{
			get { return (bool)base[b_picoIncludeStartDirectory]; }
			set { base[b_picoIncludeStartDirectory] = value; }
		}

		[ConfigurationProperty("BrowserPath")]
		public string BrowserPath
		{
			get { return (string)base[s_BrowserPath]; }
			set { base[s_BrowserPath] = value; }
		}

		[ConfigurationProperty("BrowserParams", DefaultValue = "%url")]
		public string BrowserParams
		{
			get { return (string)base[s_BrowserParams]; }
			set { base[s_BrowserParams] = value; }
		}

		[ConfigurationProperty("LeaSession")]
		public string LeaSession
		{
			get { return (string)base[s_LeaSession]; }
			set { base[s_LeaSession] = value; }
		}
	}
}
