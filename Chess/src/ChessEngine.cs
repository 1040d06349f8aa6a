using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Chess
{
	// "Represents a chess engine with UCI protocol"
	public class ChessEngine : IDisposable
	{
		/// <summary>
		/// Plies kept in a variation that has no mate; with a mate the full line is kept so the
		/// mating sequence is not cut.
		/// </summary>
		private const int VARIATION_MAX_PLIES = 16;
		// "The integer value Mate when there is no mate"
		private const sbyte NO_MATE = 127;
		// "the score in centi-pawns returned by the chess engine when one side has mate"
		private const short SCORE_WHEN_MATE = 126;
		// "the score in centi-pawns returned by the chess engine when one side has mate"
		private const short ENGINE_SCORE_WHEN_MATE = 12600;
		// grading values default values
		//  0.3 < dp <= 0.75 ?
		private const float INACCURACY = 0.3F;
		//  0.75 < dp <= 1.75 ?
		private const float MISTAKE = 0.75F;
		//  dp > 1.75 ?
		private const float BLUNDER = 1.75F;

		#region Chess Engine: booleans
		// "the game plays chess 960"
		private bool _chess960;
		// The chess engine should be swapped or not to analyse post-moves
		private bool _uci_analyze_mode;
		#endregion
		#region Chess Engine: bytes
		//number of CPU threads available
		private byte _threads;
		// Maximum numbers of lines to return, and full PVline size
		private byte _multi_pv;
		// tactical mode
		private byte _tactical_mode;
		#endregion
		#region Chess engine: UInt16 options variables
		// Hash table size
		private ushort _hash;
		private ushort _minimum_thinking_time;
		#endregion
		// The chess engine process
		private Process _process;
		// The chess engine process priority
		private ProcessPriorityClass _process_priority;
		// Use to detect redundant calls to Dispose
		private bool disposedValue = false;

		/// <summary>
		/// Houdini 6 declares this option as a number; other engines take it as a check, so the
		/// setter sends an int or a bool depending on the engine name.
		/// </summary>
		public byte TacticalMode
		{
			get { return _tactical_mode; }
			set
			{
				if (_tactical_mode != value)
				{
					_tactical_mode = value;
					if (FullName.Contains("Houdini 6"))
						SetOption("Tactical Mode", Convert.ToInt32(value));
					else
						SetOption("Tactical Mode", Convert.ToBoolean(value));
				}
			}
		}
		/// <summary>
		/// Each setter below sends the option only when the value changes, so assigning the current
		/// value costs no round trip to the engine.
		/// </summary>
		public bool Chess960
		{
			get { return _chess960; }
			set
			{
				if (_chess960 != value)
				{
					_chess960 = value;
					SetOption("UCI_Chess960", value);
				}
			}
		}
		public ushort MinimumThinkingTime
		{
			get { return _minimum_thinking_time; }
			set
			{
				if (_minimum_thinking_time != value)
				{
					_minimum_thinking_time = value;
					SetOption("Minimum Thinking Time", value);
				}
			}
		}
		public bool UCI_AnalyseMode
		{
			get { return _uci_analyze_mode; }
			set
			{
				if (_uci_analyze_mode != value)
				{
					_uci_analyze_mode = value;
					SetOption("UCI_AnalyseMode", value);
				}
			}
		}
		// Tell which side should play
		public Color SideToMove { get; private set; }
		// Hashtable size in Megabytes
		public ushort Hash
		{
			get { return _hash; }
			set
			{
				if (_hash != value)
				{
					_hash = value;
					SetOption("Hash", value);
				}
			}
		}
		// Total amount of CPU threads available
		public byte Threads
		{
			get { return _threads; }
			set
			{
				if (_threads != value)
				{
					_threads = value;
					SetOption("Threads", value);
				}
			}
		}
		// Number of Principal Variation line to returns
		public byte MultiPV
		{
			get { return _multi_pv; }
			set
			{
				// SetOption stores the count and resizes PVline only when the engine accepts it.
				if (_multi_pv != value)
				{
					SetOption("MultiPV", value);
				}
			}
		}
		/// <summary>
		///  How much hash is really used
		/// </summary>
		public ushort HashFull { get; private set; }
		// 	search x ms
		public uint MoveTime { get; set; }
		// search x plies only
		public byte Depth { get; set; }
		/// <summary>
		/// Count of option names read during GetOptions; it is stored as a byte, so more than 255
		/// options make Convert.ToByte throw.
		/// </summary>
		public byte OptionsLength { get; private set; }
		// Number of move played in variations is limited, when mate is not found
		public byte VariationMaxPlies { get; set; }
		/// <summary>
		/// The integer value Mate when there is no mate
		/// </summary>
		public sbyte NoMate { get; set; }
		/// <summary>
		/// the score in centi-pawns returned by the chess engine when one side has mate
		/// </summary>
		public short EngineScoreWhenMate { get; set; }
		/// <summary>
		/// the score in centi-pawns of game when mate
		/// </summary>
		public short ScoreWhenMate { get; set; }
		/// <summary>
		/// minimal delta score for an inaccuracy
		/// </summary>
		public float Inaccuracy { get; set; }
		/// <summary>
		/// minimal delta score for a mistake
		/// </summary>
		public float Mistake { get; set; }
		/// <summary>
		/// minimal delta score for a blunder
		/// </summary>
		public float Blunder { get; set; }

		// chess engine path
		public string Path { get; private set; }
		// FEN from the previous known position
		public string FEN { get; set; }
		// Hold the game result
		public string Result { get; private set; }
		// AN optimum line
		public string[] PVline { get; private set; }
		// precalculated best move in case of there is no mate
		public string BestMove { get; private set; }
		// UCI space separated moves list
		public string Moves { get; set; }
		// if defined only read the pvline for each move played in the game
		public string SearchMoves { get; set; }

		// The chess process priority, it must avoid chess engine to run late
		public ProcessPriorityClass ProcessPriority
		{
			get { return _process_priority; }
			// The value is kept only when a process exists, so setting it after a failed start
			// leaves the stored priority unchanged.
			set
			{
				if (_process_priority != value)
				{
					if (_process != null)
					{
						_process_priority = value;
						_process.PriorityClass = _process_priority;
					}
				}
			}
		}

		public string Name { get; private set; }
		public string FullName { get; private set; }
		public string Author { get; private set; }
		public string[] Options { get; private set; }
		public Dictionary<string, int> OptionMinValue { get; private set; }
		public Dictionary<string, int> OptionMaxValue { get; private set; }
		public Dictionary<string, string> OptionType { get; private set; }
		public Dictionary<string, string> OptionDefaultStringValue { get; private set; }
		public Dictionary<string, int> OptionDefaultIntValue { get; private set; }
		public Dictionary<string, string[]> OptionComboValue { get; private set; }

		/// <summary>
		/// Starts the engine, reads its option list, then pushes MultiPV, which resizes PVline
		/// to the engine's default count. An engine that fails here is stopped before the error
		/// is passed on.
		/// </summary>
		public ChessEngine(string engine_path, ProcessPriorityClass process_priority)
		{
			Path = engine_path;
			_process_priority = process_priority;
			_process = new Process();
			if (_process == null)
			{
				Console.WriteLine("Error: unable to create a new chess engine process");
				Console.WriteLine("engine_path " + engine_path + "; process_priority " + process_priority.ToString());
				return;
			}
			_process.StartInfo.FileName = Path;
			_process.StartInfo.UseShellExecute = false;
			_process.StartInfo.RedirectStandardInput = true;
			_process.StartInfo.RedirectStandardOutput = true;
			_process.StartInfo.RedirectStandardError = true;
			try
			{
				_process.Start();
				_process.PriorityClass = process_priority;
				// disable the standard error because it's useless
				_process.StandardError.Close();
				OptionType = new Dictionary<string, string>();
				OptionDefaultIntValue = new Dictionary<string, int>();

				OptionDefaultStringValue = new Dictionary<string, string>();
				OptionMinValue = new Dictionary<string, int>();
				OptionMaxValue = new Dictionary<string, int>();
				OptionComboValue = new Dictionary<string, string[]>();

				// MultiPV goes into the field and not the property, because the property would
				// send a setoption before GetOptions has filled OptionType.
				MoveTime = 0;
				Depth = 0;
				_multi_pv = 1;
				PVline = new string[_multi_pv];
				VariationMaxPlies = VARIATION_MAX_PLIES;
				HashFull = 0;
				NoMate = NO_MATE;
				EngineScoreWhenMate = ENGINE_SCORE_WHEN_MATE;
				ScoreWhenMate = SCORE_WHEN_MATE;
				Inaccuracy = INACCURACY;
				Mistake = MISTAKE;
				Blunder = BLUNDER;
				FEN = "";
				Moves = "";
				Result = "*";
				SideToMove = Color.white;
				SearchMoves = "";
			}
			catch (Exception ex)
			{
				Console.WriteLine("An error occured trying to start the process " + Path + ": " + ex.Message);
				// free the memory in use by engine process
				_process.Dispose();
				disposedValue = true;
				_process = null;
				throw;
			} // this will only work for a command line based application, it will be different for a Window style application
			// The engine has to answer "uci" before any option can be validated, because SetOption
			// looks up types and ranges read here.
			try
			{
				GetOptions();
				SetOption("MultiPV", _multi_pv);
			}
			catch
			{
				Dispose();
				throw;
			}
		}
		/// <summary>
		/// Sends "uci" and parses every "option" line until "uciok", filling the type, default,
		/// min, max and combo tables. A duplicate option name makes Dictionary.Add throw, and a
		/// non-numeric spin value makes Convert throw.
		/// </summary>
		public void GetOptions()
		{
			string line = "";
			string option_name = "";
			//option available list
			string options = "";
			string option_type = "";
			string default_value = "";
			string min_value = "";
			string max_value = "";
			string option_combo_var = "";

			if (_process != null)
			{
				_process.StandardInput.WriteLine("uci");
				do
				{
					option_name = "";
					option_type = "";
					default_value = "";
					min_value = "";
					max_value = "";
					option_combo_var = "";
					// ReadLine returns null when the engine exits before "uciok", and the ToLower
					// call on the next line then throws.
					line = _process.StandardOutput.ReadLine();
					if (line.ToLower().StartsWith("id ")) // e.g "id name Houdini 6 Pro x64", "id author ..."
					{
						if (line.ToLower().Contains(" name ")) // WARNING in case of XC where there's no space
						{
							// Offset 8 skips "id name ". The name check looks for the word with
							// spaces around it, so a line without those spaces is ignored.
							FullName = line.Substring(8).TrimEnd(' ');
							Name = FullName.Split(' ')[0];
						}
						if (line.ToLower().Contains(" author "))
						{
							// Offset 10 skips "id author ".
							Author = line.Substring(10).TrimEnd(' ');
						}
					}
					if (line.ToLower().StartsWith("option ")) //e.g "option name Hash type spin default 128 min 16 max 32768
					{
						string[] splitted_line;
						int pos = line.ToLower().IndexOf(" name ");
						int pos2 = line.ToLower().IndexOf(" type ");
						// The name must fall between " name " and " type ". For example, in
						// "option name Hash type spin default 128 min 16 max 32768" the name is
						// "Hash" and the type is "spin".
						if ((pos > 0) && (pos2 > pos + 6))
						{
							option_name = line.Substring(pos + 6, pos2 - pos - 6).Trim(' ');
							option_type = line.Substring(pos2 + 6);
							splitted_line = option_type.Split(' ');
							if (splitted_line.Length > 0)
							{
								option_type = splitted_line[0];
								OptionType.Add(option_name, option_type);
							}
							//default value of Hash = 128
							pos = line.IndexOf(" default ");
							if (pos > 0)
							{
								default_value = line.Substring(pos + 9);
								splitted_line = default_value.Split(' ');
								if (splitted_line.Length > 0)
								{
									default_value = splitted_line[0];
									switch (option_type)
									{
										case "check":
											OptionDefaultStringValue.Add(option_name, default_value);
											break;
										case "spin":
											OptionDefaultIntValue.Add(option_name, Convert.ToInt32(default_value));
											break;
										case "combo":
											OptionDefaultStringValue.Add(option_name, default_value);
											break;
										case "string":
											OptionDefaultStringValue.Add(option_name, default_value);
											break;
										case "button":
											OptionDefaultStringValue.Add(option_name, null);
											break;
									}

									// check speficics options
									switch (option_name.ToLower())
									{
										case "hash":
											_hash = Convert.ToUInt16(default_value);
											break;
										case "threads":
											_threads = Convert.ToByte(default_value);
											break;
										case "multipv":
											_multi_pv = Convert.ToByte(default_value);
											break;
										case "uci_chess960":
											if (default_value == "false")
												_chess960 = false;
											if (default_value == "true")
												_chess960 = true;
											break;
										// The default may be "true"/"false" or a number; anything
										// unparsable counts as 0.
										case "tactical mode":
											if (default_value == "false")
												_tactical_mode = 0;
											else
											{
												if (default_value == "true")
													_tactical_mode = 1;
												else
												{
													// try to get a number from "default_value"
													if (byte.TryParse(default_value, out _tactical_mode) == false)
													{
														_tactical_mode = 0;
													}
												}
											}
											break;
									}
								}
							}
							// lower limit
							pos = line.IndexOf(" min ");
							if (pos > 0)
							{
								min_value = line.Substring(pos + 5);
								splitted_line = min_value.Split(' ');
								if (splitted_line.Length > 0)
								{
									min_value = splitted_line[0];
									if (option_type == "spin")
										OptionMinValue.Add(option_name, Convert.ToInt32(min_value));
								}
							}
							// upper limit
							pos = line.IndexOf(" max ");
							if (pos > 0)
							{
								max_value = line.Substring(pos + 5);
								splitted_line = max_value.Split(' ');
								if (splitted_line.Length > 0)
								{
									max_value = splitted_line[0];
									if (option_type == "spin")
										OptionMaxValue.Add(option_name, Convert.ToInt32(max_value));
								}
							}
							// possible combobox value
							// "option name selectivity type combo default 4 var 0 var 1 var 2 var 3 var 4 var 5 var 6 var 7 var 8"
							if (option_type == "combo")
							{
								pos = line.IndexOf(" var ");
								if (pos > 0)
								{
									option_combo_var = line.Substring(pos + 1);
									// For "var 0 var 1 var 2", splitting on "var " gives "0 ", "1
									// ", "2"; every value except the last keeps its trailing
									// space.
									splitted_line = option_combo_var.Split(new string[] { "var " }, StringSplitOptions.RemoveEmptyEntries);
									OptionComboValue.Add(option_name, splitted_line);
								}
							}
							// Names are joined with ';' and split again afterwards, so a name
							// containing ';' would be broken into two entries.
							options += option_name + ";";
						}
					}
				} while (!line.StartsWith("uciok"));
				options = options.TrimEnd(';');
				// With no options at all, the split gives one empty string, so OptionsLength is 1
				// and not 0.
				Options = options.Split(';');
				OptionsLength = Convert.ToByte(Options.Length);
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
		}
		/// <summary>
		///  SetOption UCI command in a synchronous way, for instance 'XC Move Overhead'
		/// </summary>
		/// <param name="name">the option's name</param>
		/// <returns>true if succeed otherwise false</returns>
		public bool SetOption(string name)
		{
			bool success = false; // return value
			string option_type = "";

			if ((_process != null) && (this.OptionType != null))
			{
				// if the name is in the OptionType we can use its type to select a more precise StandardInput
				if (OptionType.ContainsKey(name))
				{
					option_type = OptionType[name];
					if (option_type == "button")
					{
						_process.StandardInput.WriteLine("setoption name " + name);
					}
				}
				else
				{
					Console.WriteLine("The option " + name + " appears to be unsupported by the engine " + Name + ". Will try to set it anyway...");
					_process.StandardInput.WriteLine("setoption name " + name);
				}
				success = IsReady();
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
			return success;
		}
		/// <summary>
		///  SetOption UCI command in a synchronous way, for instance 'XC Move Overhead'
		/// </summary>
		/// <param name="name">the option's name</param>
		/// <param name="value">the option's value</param>
		/// <returns>true if succeed otherwise false</returns>
		public bool SetOption(string name, string value)
		{
			bool success = false; // return value
			string option_type = "";//hash, check, combo...

			if ((_process != null) && (this.OptionType != null))
			{
				// if the name isn't in the OptionType list we will try anyway to set an option that we don't know the type
				if (OptionType.ContainsKey(name))
				{
					option_type = OptionType[name]; 
					// specific setting
					switch (option_type)
					{
						case "string":
							_process.StandardInput.WriteLine("setoption name " + name + " value " + value);
							break;
						case "combo":
							_process.StandardInput.WriteLine("setoption name " + name + " value " + value);
							break;
						case "button":
							// A button is pressed only when no value is given.
							if (value == "")
								_process.StandardInput.WriteLine("setoption name " + name);
							break;
					}
				}
				else
				{
					Console.WriteLine("The option " + name + " appears to be unsupported by the engine " + Name + ". Will try to set it anyway...");
					if (value != "")
						_process.StandardInput.WriteLine("setoption name " + name + " value " + value);
					else
						_process.StandardInput.WriteLine("setoption name " + name);
				}
				// wait for a response from the engine
				success = IsReady();
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
			return success;
		}
		/// <summary>
		///  SetOption UCI command in a synchronous way, for 'check' option, for instance "UCI_AnalyseMode"
		/// </summary>
		/// <param name="name">the option's name</param>
		/// <param name="value">the option's value</param>
		/// <returns>true if succeed otherwise false</returns>
		public bool SetOption(string name, bool value)
		{
			bool success = false; // return value
			string option_type = "";

			if (_process != null)
			{
				// if the name is not in the OptionType list we try to set an unknown option
				if (OptionType.ContainsKey(name))
				{
					option_type = OptionType[name]; // it's "check"
					// The protocol expects lowercase "true" or "false".
					if (option_type == "check")
					{
						// specific settings
						_process.StandardInput.WriteLine("setoption name " + name + " value " + value.ToString().ToLower());
						switch (name.ToLower())
						{
							case "tactical mode":
								if (value == true)
									_tactical_mode = 1;
								else
									_tactical_mode = 0;
								break;
							case "uci_chess960":
								_chess960 = value;
								break;
						}
					}
				}
				else
				{
					_process.StandardInput.WriteLine("setoption name " + name + " value " + value.ToString());
				}
				// wait for a response from the engine
				success = IsReady();
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
			return success;
		}
		/// <summary>
		///  SetOption UCI command in a synchronous way, for 'spin' option, for instance "Hash"
		/// </summary>
		/// <param name="name">the option's name</param>
		/// <param name="value">the option's value</param>
		/// <returns>true if succeed otherwise false</returns>
		public bool SetOption(string name, int value)
		{
			bool success = false; // return value
			string option_type = "";

			if ((_process != null) && (this.OptionType != null))
			{
				// if the name is not in the OptionType list we try to set an unknown option
				if (OptionType.ContainsKey(name))
				{
					option_type = OptionType[name]; // it's "spin"
					if (option_type == "spin")
					{
						if ((value >= OptionMinValue[name]) && (value <= OptionMaxValue[name]))
						{
							_process.StandardInput.WriteLine("setoption name " + name + " value " + value.ToString());
							// some options require special treatment...
							switch (name.ToLower())
							{
								case "hash":
									_hash = Convert.ToUInt16(value);
									break;
								case "tactical mode":
									// PV line is recalculated in case of tactical mode change
									_tactical_mode = Convert.ToByte(value);
									break;
								case "threads":
									_threads = Convert.ToByte(value);
									break;
								case "multipv":
									// PV lines array has to be reallocated
									_multi_pv = Convert.ToByte(value);
									// PVline is sized to MultiPV; GetPVline and ParseBestLine
									// index it up to _multi_pv, so the array has to be rebuilt
									// each time the count changes.
									PVline = new string[_multi_pv];
									break;
							}
						}
						else
							Console.WriteLine("Warning: option " + name + "'s value " + value + " is outside the min " + OptionMinValue[name] + " and max " + OptionMaxValue[name] + " range.");
					}
				}
				else
				{
					_process.StandardInput.WriteLine("setoption name " + name + " value " + value.ToString());
				}
				// wait for a response from the engine
				success = IsReady();
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
			return success;
		}
		/// <summary>
		///  IsReady command in a synchronous way
		/// </summary>
		/// <returns>true if get "readyok" otherwise false</returns>
		/// <remarks>have to be called after a chess engine Set Option, because all its need to set the option takes most of cpu time to create hash for instance</remarks>
		public bool IsReady()
		{
			bool success = false; // return value
			string line;  //current line read in the chess engine output
			DateTime now=DateTime.Now;
			TimeSpan ts;

			if (_process != null)
			{
				_process.StandardInput.WriteLine("isready");
				do
				{
					line = _process.StandardOutput.ReadLine();
					ts = DateTime.Now - now;
				}
				while (!line.StartsWith("readyok") && ts.TotalSeconds<5);
				if(line.StartsWith("readyok"))
					success = true;
				else
					Console.WriteLine("Chess engine timeout while waiting for a response to isready command");
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
			return success;
		}
		/// <summary>
		///  NewGame command in an synchronous way
		/// </summary>
		/// <returns>true if succeed otherwise false</returns>
		public bool NewGame()
		{
			if (_process != null)
			{
				_process.StandardInput.WriteLine("ucinewgame");
				return IsReady();
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
			return false;
		}
		/// <summary>
		///  Stop command in an synchronous way
		/// </summary>
		public void Stop()
		{
			if (_process != null)
			{
				_process.StandardInput.WriteLine("stop");
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
		}
		/// <summary>
		///  position command in an synchronous way
		/// </summary>
		/// <returns>true if succeed otherwise false</returns>
		/// <remarks>If FEN member is empty, the startpos will be applied and the member is set to represent chess starting position</remarks>
		public bool Position()
		{
			if (_process != null)
			{
				string command = "position";
				if (FEN != "")
				{
					command += " fen " + FEN;
					// define which side play next
					char active_color = '\0';
					string[] spl = FEN.Split(' ');
					if ((spl != null) && (spl.Length > 1) && (char.TryParse(spl[1], out active_color)))
					{
						switch (active_color)
						{
							case 'w':
								SideToMove = Color.white;
								break;
							case 'b':
								SideToMove = Color.black;
								break;
							default:
								throw new Exception("Error parsing FEN string: SideToMove is undefined");
						}
					}
				}
				else
				{
					command += " startpos";
					SideToMove = Color.white;
				}
				if (Moves != "")
				{
					command += " moves " + Moves;
					// the side to play next depend on the number of halfmoves played since the position given by the UCI position command
					if (Moves.Trim(' ').Split(' ').Length % 2 != 0)
					{
						if (SideToMove == Color.white)
							SideToMove = Color.black;
						else
							SideToMove = Color.white;
					}
				}
				_process.StandardInput.WriteLine(command);
				return IsReady();
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
			return false;
		}
		/// <summary>
		///  memo: stockfish "4k3/8/8/6Q1/8/8/2K5/8 w - - 0 1", "go infinite searchmoves g5f6" doesn't stop by himself
		/// </summary>
		/// <returns></returns>
		public void Go()
		{
			if (_process != null)
			{
				string command = "go"; // build the UCI command go to send to the chess engine
				// movetime and depth may both be given, with neither of them it means "go infinite"
				if (MoveTime > 0)
					command += " movetime " + MoveTime.ToString();
				if (Depth > 0)
					command += " depth " + Depth.ToString();
				// With no time and no depth limit the search is infinite and ends only when Stop
				// is called.
				if (command == "go")
					command += " infinite";
				if (SearchMoves != "")
					command += " searchmoves " + SearchMoves;
				_process.StandardInput.WriteLine(command);
			}
			else
			{
				Console.WriteLine("Error: The process " + Path + " is not running...");
			}
		}
		/// <summary>
		/// Wait for chess engine's results, and return the line with the best score
		/// </summary>
		/// <returns>the line with the best score</returns>
		public string[] GetPVline()
		{
			ushort hash_used = 0;
			int pos_s, mpv = 0; // variables to parse chess engine results
			string line = "";
			HashFull = 0;
			string[] splitted_line;

			// empty PV lines
			for (int i = 0; i < _multi_pv; i++)
			{
				PVline[i] = "";
			}
			do
			{
				mpv = 0;
				pos_s = line.IndexOf(" hashfull ");
				if (pos_s > 0)
				{
					splitted_line = line.Substring(pos_s + 1).Split(' ');
					if (splitted_line.Length > 1)
					{
						hash_used = Convert.ToUInt16(splitted_line[1]);
						if (HashFull < hash_used)
						{
							HashFull = hash_used;
						}
					}
				}
				// multipv line number
				if (_multi_pv > 1)
				{
					pos_s = line.IndexOf(" multipv ");
					if (pos_s > 0)
					{
						splitted_line = line.Substring(pos_s + 1).Split(' ');
						if (splitted_line.Length > 1)
						{
							// Engines number multipv from 1, and slots start at 0. With MultiPV 1
							// every line goes to slot 0.
							mpv = Convert.ToInt32(splitted_line[1]) - 1;
						}
					}
				}
				pos_s = line.IndexOf(" pv ");
				if (pos_s > 0)
				{
					string[] pvline = line.Substring(pos_s + 4).Split(' ');
					// the pv part may be searched in the first pv line, but it may happen that pv "infinite" analysis continue in the line "bestmove 0000", where we may miss a mate combination
					pos_s = line.IndexOf("mate "); // "mate l'emporte", allows to get mate result even with a short VariationMaxplies value
					// A later line replaces the stored one if it reports mate, if the slot is
					// still empty, or if its pv reaches VariationMaxPlies; otherwise a shorter
					// late line would replace a longer one.
					if ((pos_s > 0) || (PVline[mpv] == "") || (pvline.Length >= VariationMaxPlies))
					{
						PVline[mpv] = line;
					}
				}
				if (_process != null)
					line = _process.StandardOutput.ReadLine();
				else
					throw new Exception("Error: The process " + Path + " is not running...");
			} while (!(line.StartsWith("bestmove")));

			// the bestmove may be 0000 in case of checkmate
			splitted_line = line.Split(' ');
			if (splitted_line.Length > 1)
			{
				// A "bestmove" with no move leaves the previous BestMove, which may belong to an
				// earlier search.
				BestMove = splitted_line[1];
			}
			// else -> will be calculated later with the score and the first variation line
			return PVline;
		}
		/// <summary>
		/// Wait for chess engine,s results: return produced results from time to time
		/// </summary>
		/// <param name="wait_time">wait during wait_time (in seconds) or when the result is found</param>
		/// <returns></returns>
		public string[] GetPVline(double wait_time)
		{
			ushort hash_used = 0;
			int pos_s; // variable to parse chess engine results
			string line = "";
			HashFull = 0;
			string[] splitted_line;

			for (int i = 0; i < _multi_pv; i++)
				PVline[i] = "";
			DateTime start_time = DateTime.Now;
			TimeSpan delta_time;

			do
			{
				pos_s = line.IndexOf(" hashfull ");
				if (pos_s > 0)
				{
					splitted_line = line.Substring(pos_s + 1).Split(' ');
					if (splitted_line.Length > 1)
					{
						hash_used = Convert.ToUInt16(splitted_line[1]);
						if (HashFull < hash_used)
						{
							HashFull = hash_used;
						}
					}
				}
				pos_s = line.IndexOf(" pv ");
				if (pos_s > 0)
				{
					//the line containing "readyok" can't contains "pv"
					PVline[0] = line;
				}
				else
				{
					pos_s = line.IndexOf("mate 0"); // case where the game is already over
					if (pos_s > 0)
					{
						PVline[0] = line;
						// search no more
						return PVline;
					}
				}
				if (_process != null)
					line = _process.StandardOutput.ReadLine();
				else
				{
					Console.WriteLine("Error: The process " + Path + " is not running...");
					break;
				}
				delta_time = DateTime.Now - start_time;
			} while (!line.StartsWith("bestmove") && ((delta_time.TotalSeconds <= wait_time) || (PVline[0] == "")));

			return PVline;
		}
		/// <summary>
		/// Parse chess engines results and append them up to the game
		/// </summary>
		/// <returns></returns>
		public List<Evaluation> ParseBestLine()
		{
			string[] splitted_line;
			int pos_s;
			List<Evaluation> best_moves = new List<Evaluation>();

			for (int mpv = 0; mpv < _multi_pv; mpv++)
			{
				if (PVline[mpv] != "")
				{
					Evaluation eval = new Evaluation();
					// common part
					if (BestMove != null)
						eval.EngineBestMove = (string)BestMove.Clone();

					// "depth " also matches inside "seldepth ", but the first match is the one
					// used, and engines print depth before seldepth.
					pos_s = PVline[mpv].IndexOf("depth ");
					if (pos_s >= 0)
					{
						splitted_line = PVline[mpv].Substring(pos_s).Split(' ');
						if (splitted_line.Length > 1)
						{
							eval.Depth = Convert.ToByte(splitted_line[1]);
						}
					}
					else
						eval.Depth = 0;

					pos_s = PVline[mpv].IndexOf("seldepth ");
					if (pos_s >= 0)
					{
						splitted_line = PVline[mpv].Substring(pos_s).Split(' ');
						if (splitted_line.Length > 1)
						{
							eval.SelDepth = Convert.ToByte(splitted_line[1]); // seldepth
						}
					}
					else
						eval.SelDepth = 0;

					pos_s = PVline[mpv].IndexOf("nodes ");
					if (pos_s >= 0)
					{
						splitted_line = PVline[mpv].Substring(pos_s).Split(' ');
						if (splitted_line.Length > 1)
						{
							eval.Nodes = ulong.Parse(splitted_line[1]); //nodes
						}
					}
					else
						eval.Nodes = 0;

					pos_s = PVline[mpv].IndexOf("nps ");
					if (pos_s >= 0)
					{
						splitted_line = PVline[mpv].Substring(pos_s).Split(' ');
						if (splitted_line.Length > 1)
						{
							eval.NPS = ulong.Parse(splitted_line[1]); //nodes per seconds
						}
					}
					else
						eval.NPS = 0;

					//score
					pos_s = PVline[mpv].IndexOf("score cp "); // normal score, match with centipawn value
					if (pos_s >= 0)
					{
						splitted_line = PVline[mpv].Substring(pos_s).Split(' ');
						if (splitted_line.Length > 2)
						{
							eval.EngineScore = short.Parse(splitted_line[2]); // score
						}
					}
					else
						eval.EngineScore = 0;

					// The first "mate " also matches "score mate"; a pv move cannot produce it
					// because moves are letters and digits.
					pos_s = PVline[mpv].IndexOf("mate "); // mate score
					if (pos_s >= 0)
					{
						splitted_line = PVline[mpv].Substring(pos_s).Split(' ');
						if (splitted_line.Length > 1)
						{
							eval.EngineMateIn = sbyte.Parse(splitted_line[1]); // score
							// Mate scores are mapped to centipawns, and a shorter mate scores
							// higher. For example, mate in 3 gives 12600 - 300 = 12300, and being
							// mated in 3 gives -12600 + 300 = -12300.
							if (eval.EngineMateIn < 0) // engine is mated in x
								eval.EngineScore = Convert.ToInt16(-EngineScoreWhenMate - (eval.EngineMateIn * 100));
							else
								if (eval.EngineMateIn > 0) // engine can mate in x
									eval.EngineScore = Convert.ToInt16(EngineScoreWhenMate - (eval.EngineMateIn * 100));
								else // engine is already mate
									if (SideToMove == Color.white)
										eval.EngineScore = Convert.ToInt16(-EngineScoreWhenMate); // black wins
									else
										eval.EngineScore = Convert.ToInt16(-EngineScoreWhenMate); // white wins
							eval.MateIn = Math.Abs(eval.EngineMateIn);
						}
					}
					else
						eval.MateIn = NoMate;

					//score from white point of view
					if (SideToMove == Color.white)
						eval.Score = (float)eval.EngineScore / 100;
					else
						eval.Score = (float)eval.EngineScore / -100;

					// Variation
					pos_s = PVline[mpv].IndexOf(" pv ");
					if (pos_s >= 0)
					{
						// truncate the variation and erase extra moves in the case where there's no forced mate
						eval.EngineVariation = PVline[mpv].Substring(pos_s + 4);
						if (eval.EngineVariation.IndexOf(' ') > 0)
							splitted_line = eval.EngineVariation.Split(' ');
						else
						{
							splitted_line = new string[1];
							splitted_line[0] = eval.EngineVariation;
						}
						eval.EngineVariation = "";

						for (int i = 0; i < splitted_line.Length; i++)
						{
							// break the variation line where there's no mate
							if ((i == VariationMaxPlies) && (eval.MateIn == NoMate))
								break;
							eval.EngineVariation += (string)splitted_line[i].Clone() + " ";
						}
						eval.EngineVariation = eval.EngineVariation.TrimEnd(' ');
						// if there's no bestmove provided, we set the first move played to be the bestmove
						if (BestMove == null)
							eval.EngineBestMove = (string)splitted_line[0].Clone();
					}
					else
						eval.EngineVariation = "";
					//result
					if (eval.MateIn == 0)
					{
						if (SideToMove == Color.white)
							Result = "0-1"; // Black wins
						else
							Result = "1-0"; //White wins
					}
					else // engine is not already mate
					{
						if (eval.EngineBestMove == "0000" || eval.EngineBestMove == "(none)")
						{
							if (eval.Score == 0)
							{
								Result = "1/2-1/2"; // draw because: no move possible, draw, no mate, no mate in x moves
							}
							else // don't write game result (setting to "*") because it's not possible that this happens
							{
								Result = "*";
							}
						}
						else // don't write game result (setting to "*") because the side to move is mate
						{
							Result = "*";
						}
					}

					//grading thresholds
					if (eval.Score > Inaccuracy && eval.Score <= Mistake)
						eval.NAG = (byte)Game.eNAG.Inaccuracy;
					else
						if (eval.Score > Mistake && eval.Score <= Blunder)
						eval.NAG = (byte)Game.eNAG.Mistake;
					else
						if (eval.Score > Blunder && eval.Score < ScoreWhenMate / 2)
						eval.NAG = (byte)Game.eNAG.Blunder;
					else
						if (eval.Score < -Inaccuracy && eval.Score >= -Mistake)
						eval.NAG = (byte)Game.eNAG.DubiousMove;
					else
						if (eval.Score < -Mistake && eval.Score >= -Blunder)
						eval.NAG = (byte)Game.eNAG.PoorMove;
					else
						if (eval.Score < -Blunder && eval.Score > -ScoreWhenMate / 2)
						eval.NAG = (byte)Game.eNAG.VeryPoorMove;
					else // mate
						if (eval.Score >= ScoreWhenMate / 2 && eval.Score < ScoreWhenMate)
					{
						// In the mate bands a NAG is set only when the mate is longer than
						// VariationMaxPlies; otherwise it stays at the Evaluation default.
						if (eval.MateIn > VariationMaxPlies)
						{
							eval.NAG = (byte)Game.eNAG.MateInXMoves;
						}
					}
					else
							if (eval.Score <= -ScoreWhenMate / 2 && eval.Score > -ScoreWhenMate)
					{
						if (eval.MateIn > VariationMaxPlies)
						{
							eval.NAG = (byte)Game.eNAG.MatedInXMoves;
						}
					}
					else
						eval.NAG = (byte)Game.eNAG.Good;
					best_moves.Add(eval);
				}
			}
			return best_moves;
		}
		/// <summary>
		/// Evaluate a position with a chess engine
		/// </summary>
		/// <param name="fen">the valid fen string of the position</param>
		/// <param name="moves">the moves played from position fen to the last played move</param>
		/// <param name="multi_pv">the number of variations expected</param>
		/// <param name="is_new_game">set true if the chess engine has never evaluated this game</param>
		/// <param name="is_chess960">set true if the fen string describe a chess 960 position</param>
		/// <returns></returns>
		public List<Evaluation> Evaluate(string fen, string moves, byte multi_pv, bool is_new_game, bool is_chess960)
		{
			// MultiPV goes first so PVline is resized before GetPVline fills it. FEN and Moves
			// must be set before Position reads them.
			this.MultiPV = multi_pv;
			FEN = fen; // store the fen to use it inside the evaluation function to know which ways to score
			this.Chess960 = is_chess960;
			Moves = moves;
			if (is_new_game)
				NewGame();
			Position();
			Go();
			GetPVline();
			return ParseBestLine();
		}

		public List<Evaluation> Evaluate(Move move, byte multi_pv, bool is_new_game, bool is_chess960)
		{
			this.MultiPV = multi_pv;
			// Only the board's FEN is sent, with no moves, so the side to move comes from the FEN
			// alone.
			FEN = move.ChessBoard.Fen.FENstring; // store the fen to use it inside the evaluation function to know which ways to score
			this.Chess960 = is_chess960;
			Moves = "";
			if (is_new_game)
				NewGame();
			Position();
			Go();
			GetPVline();
			return ParseBestLine();
		}
		#region IDisposable Support
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (disposing)
				{
					// free managed resources
					if (_process != null)
					{
						if (!_process.HasExited)
						{
							// The engine is asked to quit and given one second to do so before it
							// is killed.
							_process.StandardInput.WriteLine("quit");
							_process.WaitForExit(1000);
						}
						if (!_process.HasExited)
						{
							_process.Kill();
						}
						_process.Dispose();
					}
					else
					{
						Console.WriteLine("Error: reference to pgn_extract.exe process is null!");
					}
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
