using System;
using System.Collections.Generic;
using System.IO;
using Scripe.Tokenize;

namespace LessSharp.PathToID3
{
    /// <summary>
    /// Reads tags out of the paths of music files with the patterns of a tokenizer.
    /// </summary>
    public class PathToID3
    {
        public Tokenizer ptTokenizer = new Tokenizer();
        public PatternCreator ptCreator = new PatternCreator();

        /// <summary>
        /// Raised for each music file looked at, with the count so far and the file's name.
        /// </summary>
        public event PathToID3ProgressHandler OnProgressChange;

        private static readonly string[] musicExtensions = { ".mp3", ".mp4", ".m4a", ".m4p" };

        /// <summary>
        /// Reads one pattern a line into the tokenizer; creates an empty file where none exists.
        /// </summary>
        public void LoadPatternFile(string path)
        {
            if (!File.Exists(path))
            {
                File.WriteAllText(path, "");
                return;
            }

            foreach (string line in File.ReadAllLines(path))
            {
                string p = line.Trim();
                if (p != "")
                    ptTokenizer.AddPattern(ptCreator.BuildPattern("noname", p));
            }
        }

        public void SavePatternFile(string path)
        {
            File.WriteAllLines(path, ptTokenizer.PatternStrings);
        }

        /// <summary>
        /// Matches the path of each music file in the directory and its sub-folders, without the
        /// extension and with '/' between folders. With startBelow the path is relative to the
        /// directory, else it begins with the directory's own name: for /m/Beatles/Abbey Road/01 - Come Together.mp3
        /// "Abbey Road/01 - Come Together" or "Beatles/Abbey Road/01 - Come Together".
        /// </summary>
        public List<PathToID3Match> Start(string directory, bool startBelow)
        {
            List<PathToID3Match> matches = new List<PathToID3Match>();
            string dir = directory.Replace("\\", "/").TrimEnd('/');
            // Everything up to this prefix is cut off the file's path.
            string prefix = startBelow ? dir + "/" : dir.Substring(0, dir.LastIndexOf('/') + 1);

            string[] files = Directory.GetFiles(directory, "*", SearchOption.AllDirectories);
            Array.Sort(files);
            int numberOfFiles = 0;
            foreach (string file in files)
            {
                string extension = Path.GetExtension(file).ToLower();
                if (Array.IndexOf(musicExtensions, extension) < 0)
                    continue;

                numberOfFiles++;
                if (OnProgressChange != null)
                    OnProgressChange(numberOfFiles, Path.GetFileName(file));

                string s = file.Replace("\\", "/").Substring(prefix.Length);
                s = s.Substring(0, s.Length - extension.Length);
                Tokenize.Result result = ptTokenizer.Tokenize(s);
                if (result.Success)
                    matches.Add(new PathToID3Match(file, result, true));
            }
            return matches;
        }
    }
}
