// Stand-in for the Scripe pattern library: a small working replacement written from its callers in src/.
using System.Text.RegularExpressions;
using Scripe.Tokenize;

// Result is not in Scripe.Tokenize: src/PathToID3/PathToID3Match.cs names it Tokenize.Result under
// "using Scripe;", which C# resolves only through a top-level namespace Tokenize.
namespace Tokenize
{
	/// <summary>
	/// The outcome of Tokenizer.Tokenize: the pattern that matched and its placeholder values.
	/// </summary>
	public class Result
	{
		public bool Success { get { return pattern != null; } }
		public Pattern Pattern { get { return pattern; } }

		private Pattern pattern;
		private Match match;

		internal Result(Pattern pattern, Match match)
		{
			this.pattern = pattern;
			this.match = match;
		}

		/// <summary>
		/// The value of a placeholder such as "%title", "" where the pattern has none.
		/// </summary>
		public string Get(string placeholder)
		{
			if (match == null)
				return "";
			Group g = match.Groups[placeholder.TrimStart('%')];
			return g.Success ? g.Value : "";
		}
	}
}
