// Stand-in for the Scripe pattern library: a small working replacement written from its callers in src/.
using System.Text.RegularExpressions;

namespace Scripe.Tokenize
{
	/// <summary>
	/// A checked pattern such as "%artist/%album/%track - %title" and the regex built from it.
	/// </summary>
	public class Pattern
	{
		public string Name { get { return name; } }
		public string PatternString { get { return patternString; } }

		internal Regex Regex;

		private string name, patternString;

		internal Pattern(string name, string patternString, Regex regex)
		{
			this.name = name;
			this.patternString = patternString;
			this.Regex = regex;
		}
	}
}
