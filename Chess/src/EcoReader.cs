using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Chess
{
	/// <summary>
	/// Reads tag blocks and main lines from a game-notation (PGN) file. NextGameTags must be called
	/// before NextGame, because the shared _line carries the last line read.
	/// </summary>
	public class EcoReader : IDisposable
	{
		private const string FILE_ENCODING = "utf-8";
		private string _line;
	    
	    public string FileName {get; set; }
	    public string FileEncoding {get; set; } = FILE_ENCODING;
		
	    public EcoReader(string file_name)
	    {
	        // pass UTF8 encoding to the PgnReader
	        PgnReaderInit(file_name, Encoding.UTF8, "en");
	    }
	    
	    public EcoReader(string file_name, string lang)
	    {
	        // pass UTF8 encoding to the PgnReader
	        PgnReaderInit(file_name, Encoding.UTF8, lang);
	    }
	    
	    public EcoReader(string file_name, Encoding file_encoding, string lang)
	    {
	        // pass the encoding to the PgnReader
	        PgnReaderInit(file_name, file_encoding, lang);
	    }
		
	    private void PgnReaderInit(string pgn_file, Encoding file_encoding, string lang)
	    {
	        // use language based phrases
	        if(! Misc.file_exists(ref pgn_file, lang)) return;
	        Reader = new StreamReader(pgn_file, file_encoding);
	        if(Reader == null) {
	            if(lang == "ru") Console.WriteLine("Не удается открыть ECO файл {0}", pgn_file);
	            else Console.WriteLine("Error opening ECO file {0}", pgn_file);
	            return;
	        }
	        // test for empty space which must be enclosed in double quote
	        if(pgn_file.Contains(' ')) pgn_file = '\"' + pgn_file + '\"';
 	    }
		
		/// <summary>
		/// Removes {} comments, nested () variations, $ NAGs, ! and ? marks and the rest of the line
		/// after a ;, and collapses whitespace runs into one space.
		/// </summary>
		private string _normalize_moves(string s)
		{
			char c = '\0';
			char[] delim = {'\n', '\v', '\t', ' ', '!', '?'};
			char[] numbers = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};
			bool wspace = false;
			bool annotation_in = false;
			bool nag_in = false;
			bool variation_in = false;
			int brace_count = 0;
			StringBuilder sb = new StringBuilder(4096);
			for(int i = 0; i < s.Length; i++) {
				c = s[i];
				// ignore everything inside of annotation
				if(annotation_in) {
					if(c == '}') annotation_in = false;
					continue;
				}
				// ignore everything till the end of line
				if(c == ';') {
					i = s.IndexOf('\n', i) - 1;
					if(i < 0) break;
					continue;
				}
				if(c == '{') {
					annotation_in = true;
					continue;
				}
				// ignore everything inside of variation
				if(variation_in) {
					if(c == ')') {
						--brace_count;
						if(brace_count == 0)
							variation_in = false;
					}
					else if(c == '(')
						++brace_count;
					continue;
				}
				if(c == '(') {
					variation_in = true;
					++brace_count;
					continue;
				}
				// ignore all the NAG strings following $ after Arena GUI or Scid software
				if(nag_in) {
					if(System.Linq.Enumerable.Contains(numbers, c))
						continue;
					else nag_in = false;
				}
				if(c == '$') {
					nag_in = true;
					continue;
				}
				// working with delimiters
				if(System.Linq.Enumerable.Contains(delim, c)) {
					if(!wspace && sb.Length > 0) {
						sb.Append(' ');
						wspace = true;
					}
				}
				else {
					wspace = false;
					sb.Append(c);
				}
			}
		    return sb.ToString();
		}
		
		/// <summary>
		/// Removes dots and repeated spaces. A digit is kept only when it follows a non-space,
		/// non-digit character, so "12. e4" becomes "e4" while a square such as e4 keeps its digit.
		/// </summary>
		private string _moves_only(string s)
		{
			StringBuilder result = new StringBuilder(s.Length);
	        char c = '\0';
	        char c_prev = '\0';
			char[] numbers = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};
			bool wspace = false;
	        for(int i = 0; i < s.Length; i++) {
	            // copy c to c_prev before getting new c
	            c_prev = c;
	            // get new c
	            c = Convert.ToChar(s.Substring(i, 1));
	            // discard . mark, they are attached to the numbers
	            if(c == '.') continue;
	            // discard first and repeated spaces
	            if(c == ' ') {
	                if(c_prev != ' ' && c_prev != '\0' && !wspace) {
	                    result.Append(c);
	                    wspace = true;
	                }
	                continue;
	            }
	            // skip numbers duplication
	            if(System.Linq.Enumerable.Contains(numbers, c)) {
	                if(c_prev != ' ' &&
	                   c_prev != '\0' &&
	                   !System.Linq.Enumerable.Contains(numbers, c_prev)) {
	                    result.Append(c);
	                    if(wspace) wspace = false;
	                }
	                continue;
	            }
	            else {
	                result.Append(c);
	                if(wspace) wspace = false;
	            }
	        }
		    return result.ToString();
		}

	    public StreamReader Reader {get; private set; }
		
		/// <summary>
		/// Gets list of tags or null at the end of pgn file
		/// </summary>
		public List<Tag> NextGameTags()
		{
		    Regex tag_line = new Regex(@"^\[\w[\w_\+\#\:\-]*\s+\042\P{Cc}*\042\]$");
			List<Tag> tags = null;
			
			if(Reader == null) {
				throw new NullReferenceException("Error: PgnReader is not initialized");
			}
		    
			Tag tag = null;
			// ReadLine returns null at end of stream, so nothing is read once the last game is in.
			if(Reader.EndOfStream) return null;
			do {
				_line = Reader.ReadLine().Trim('\t').Trim(' ');
			} while(!_line.StartsWith("[") && !Reader.EndOfStream);
			// A tag block that ends exactly at the end of the file is treated as no game.
			if(Reader.EndOfStream) return null;

			tags = new List<Tag>();
			while(tag_line.IsMatch(_line) && !Reader.EndOfStream) {
				tag = new Tag(_line);
				if(tag.IsValid) tags.Add(tag);
				_line = Reader.ReadLine().Trim('\t').Trim(' ');
			}
			return tags;
		}
		
		/// <summary>
		/// Gets PgnGame or null at the end of pgn file
		/// </summary>
		public Game NextGame(List<Tag> tags)
		{
			if(Reader == null) {
				throw new NullReferenceException("Error: PgnReader is not initialized");
			}
			
			string s;
			Game result = null;
			// get the line either empty or starting with [ as the last tag or the first move
			while((_line == "" || _line.StartsWith("[")) && !Reader.EndOfStream)
				_line = Reader.ReadLine().Trim('\t').Trim(' ');
			// The trailing newline makes a single-line game ending in "*" match "*\n". Otherwise
			// lines are joined, each ending with a newline so that a ';' comment stops there,
			// until one ends with '*', which is the only result marker handled here.
			s = _line + '\n';
			// multi line content, eof is not checked as it's already got before
			if(!s.EndsWith("*\n")) {
				while(!Reader.EndOfStream) {
					s += Reader.ReadLine().TrimEnd(' ');
					if(s.Last() == '*') break;
					s += '\n';
				}
			}
			s = _normalize_moves(s);
			s = s.TrimEnd(' ');
			s = s.TrimEnd('*');		// game result
			s = _moves_only(s).Trim(' ');
			result = new Game();
			if(tags != null) result.Tags = tags;
			result.SANmoves = s;
			return result;
		}

		#region IDisposable Support
		private bool disposedValue = false; // To detect redundant calls		

		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue) {
				if (disposing) {
					if(this.Reader != null)
						this.Reader.Dispose();
					else
						Console.WriteLine("Error: reference to _pgn_reader object is null!");
				}
			disposedValue = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
		#endregion
	}
}
