/*
 * Holds tag values taken from a file path by a successful tokenizer match and writes them into the
 * file's tags. The constructor can compare the values with the file's existing tags. It adopts the
 * file's spelling where the two differ only by case or surrounding spaces, and records every other
 * differing, non-empty tag as a conflict. CommitChanges writes the parsed values whether or not a
 * conflict was recorded.
 */
using System;
using System.IO;
using LastUtility.Static;
using Scripe;

namespace LessSharp.PathToID3
{
    public delegate void PathToID3ProgressHandler(int numberOfFiles, string currentFile);

    public class PathToID3Match
    {
        private int i_tracknumber = 0;

        public string File { get { return s_file; } set { s_file = value; } }
        public string Title { get { return s_title; } set { s_title = value; } }
        public string Artist { get { return s_artist; } set { s_artist = value; } }
        public string Album { get { return s_album; } set { s_album = value; } }
        public string Genre { get { return s_genre; } set { s_genre = value; } }
        public int TrackNumber { get { return i_tracknumber; } set { i_tracknumber = value; } }
        public string PatternString { get { return s_pattern; } }
        
        /// <summary>
        /// Only title, artist and album are compared, so genre and track number never cause a
        /// conflict.
        /// </summary>
        public bool HasConflict { get { return conflict_album != "" || conflict_artist != "" || conflict_title != ""; } }
        public string ConflictTitle { get { return conflict_title; } }
        public string ConflictArtist { get { return conflict_artist; } }
        public string ConflictAlbum { get { return conflict_album; } }

        private string s_file = "", s_title = "", s_artist = "", s_album = "", s_genre = "", s_pattern = "";
        private string conflict_title = "", conflict_artist = "", conflict_album = "";

        public PathToID3Match(string file, Tokenize.Result tr, bool compareToFile)
        {
            // An unsuccessful tokenizer result is rejected with an exception.
            if( !tr.Success )
            {
                throw new Exception ("No successful match!");
            }

            this.s_file = file;
		    this.s_title = tr.Get ("%title");
		    this.s_artist = tr.Get ("%artist");
            this.s_album = tr.Get ("%album");
            this.s_genre = tr.Get("%genre");
            try 
            { 
                // Any conversion failure is swallowed, and the track number then stays 0.
                this.i_tracknumber = Convert.ToInt32(tr.Get ("%track")); 
            }
            catch {}
            this.s_pattern = tr.Pattern.PatternString;

            if (compareToFile)
            {
                try
                {
                    LastUtility.Classes.BasicLastFMTrack track = new LastUtility.Classes.BasicLastFMTrack(file);
                    // Example: a parsed value of "the band" against a tag of "The Band " takes the
                    // tag's spelling. The exact comparison below then finds no difference, so no
                    // conflict is recorded.
                    if (track.Title.ToLower().Trim() == Title.ToLower().Trim())
                        this.s_title = track.Title;
                    if (track.Artist.ToLower().Trim() == Artist.ToLower().Trim())
                        this.s_artist = track.Artist;
                    if (track.Album.ToLower().Trim() == Album.ToLower().Trim())
                        this.s_album = track.Album;
                    // A parsed title "Song" against a tag "Other" records "Other" as the conflict,
                    // while Title stays "Song".
                    if (track.Title != "" && track.Title != Title)
                        this.conflict_title = track.Title;
                    if (track.Artist != "" && track.Artist != Artist)
                        this.conflict_artist = track.Artist;
                    if (track.Album != "" && track.Album != Album)
                        this.conflict_album = track.Album;
                }
                catch {}
            }
        }

        public void CommitChanges()
        {
            // A new track object is built from the current values; genre and track number are set
            // separately before SaveID3 writes them.
            LastUtility.Classes.BasicLastFMTrack track = new LastUtility.Classes.BasicLastFMTrack(this.Title, this.Artist, this.Album, 0, this.File, "");
            track.Genre = this.Genre;
            track.TrackNumber = this.TrackNumber;

            track.SaveID3();
        }
    }
}
