using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Linq;

namespace Chess
{
	/// <summary>
	/// Keeps per-position move statistics in a single SQLite table keyed by (hash, next_move).
	/// DBsearch fills BestMove, BestMoveScore and BestMoveGamesCount for the current Hash, and
	/// DBupdate adds one game result to a move.
	/// </summary>
	public class DBSearch : IDisposable
	{
	    // Be careful with tuning these settings. The appropriate page size and page cache size depend on the structure of the database and the expected query load. Non-default page sizes or cache sizes or journalling modes can actually make performance worse rather than better. Do not change the journal mode or the pagesize or the cache size unless you are certain of the efficacy of the changes in your application. And always measure to make sure that the changes you make really are improving things rather than making things worse.
	    // that's from here: https://sqlite.org/speed.html
	    // journal_mode=OFF
	    // Synchronous.Normal (1) is called safety level PRAGMA synchronous -- NORMAL in SQLite Administrative Utility tool
	    // Synchronous.Off (0): safety level PRAGMA synchronous -- OFF in SQLite Administrative Utility tool
		private const string CONNECTION_STRING = "Version=3;Journal Mode=Off;Synchronous=2;Data Source=";
        private byte _multi_pv;
        private ulong _mmap_size;
        private ulong _cache_size;
        // the range is -100% to 100%
        private const float DISCARD_RARE_MOVES = 0.05f;
        public bool Transaction { get; set; }
        public string NextMove { get; set; }
        public Color SideToMove { get; set; }
        // the score from the last query or the score to store
        public short Score { get; set; }
        // the number of total games in the database for this certain position, filled by the DBsearch method only
        public ulong TotalGames {get; private set; }
        public float[] BestMoveScore {get; private set; }
        public uint[] BestMoveGamesCount { get; private set; }
        public byte MultiPV
        {
            get
            {
                return _multi_pv;
            }
            set
            {
                // The arrays are reallocated only when the size changes, but every assignment,
                // even of the same value, resets all entries to empty. Assigning 0 leaves
                // zero-length arrays, because the lower bound of 1 is applied only in DBinit.
                if(_multi_pv != value) {
                    _multi_pv = value;
                    BestMove = new string[_multi_pv];
                    BestMoveScore = new float[_multi_pv];
                    BestMoveGamesCount = new uint[_multi_pv];
                }
                for(int i = 0; i < _multi_pv; i++) {
                    BestMove[i] = "";
                    BestMoveScore[i] = 0;
                    BestMoveGamesCount[i] = 0;
                }
            }
        }
	    public ulong MmapSize
	    {
	        get
	        {
	            return _mmap_size;
	        }
	        
	        set
	        {
	            _mmap_size = value;
	            if (_mmap_size > 0ul) {
	                pragma.CommandText = "pragma mmap_size=" + _mmap_size.ToString() + ";";
                    pragma.ExecuteNonQuery();
	            }
	        }
	    }
	    public ulong CacheSize
	    {
	        get
	        {
	            return _cache_size;
	        }
	        
	        set
	        {
	            _cache_size = value;
	            if (_cache_size > 0ul) {
	                pragma.CommandText = "pragma cache_size=" + _cache_size.ToString() + ";";
                   pragma.ExecuteNonQuery();
	            }
	        }
	    }
		public ulong Hash { get; set; }
		// the moves with less then DiscardRareMoves percentage frequency of all the moves for a certain position will be discarded when selecting the best move
		// the range is -100% to 100%
		public float DiscardRareMoves { get; set; }
		public string ConnectionString {get; private set; }
		private SQLiteConnection con;
		private SQLiteCommand pragma;
		private SQLiteCommand select_total_games;
		private SQLiteCommand select_games;
		private SQLiteCommand select_games_permove;
		private SQLiteCommand create_next_moves;
		private SQLiteCommand select_next_moves;
		private SQLiteCommand update_next_moves;
		private SQLiteCommand insert_next_moves;
		SQLiteParameter hash_value;
		SQLiteParameter nextmove_value;
		SQLiteParameter score_value;
		SQLiteParameter games_value;
		private SQLiteTransaction _tr = null;
		private SQLiteDataReader data_reader = null;
		private Dictionary<string, float> _move_scores = new Dictionary<string, float>();
		// properties
		public string DBfile { get; private set; }
		public string[] BestMove { get; private set; }
		#region IDisposable Support
		private bool disposedValue = false; // To detect redundant calls		
	    /// <summary>
	    /// All constructors go through DBinit. A multi_pv of 0 becomes 1, and a null connection
	    /// string falls back to CONNECTION_STRING.
	    /// </summary>
	    public DBSearch(string db_file)
	    {
	        DBinit(db_file, 1, CONNECTION_STRING, false);
	    }
		
	    public DBSearch(string db_file, byte multi_pv)
	    {
	        DBinit(db_file, multi_pv, CONNECTION_STRING, false);
	    }
	    
	    /// <summary>
	    /// Initializes the database by file name
	    /// </summary>
	    /// <param name="db_file">The name of the file containing the database information</param>
	    /// <param name="multi_pv">The MultiPV depth of search</param>
	    /// <param name="connection">The SQLite connection string</param>
	    public DBSearch(string db_file, byte multi_pv, string connection)
	    {
	        DBinit(db_file, multi_pv, connection, false);
	    }
	    
	    /// <summary>
	    /// Initializes the database by file name
	    /// </summary>
	    /// <param name="db_file">The name of the file containing the database information</param>
	    /// <param name="multi_pv">The MultiPV depth of search</param>
	    /// <param name="connection">The SQLite connection string</param>
	    /// <param name="create_db">The parameter to create the database if it doesn't exist</param>
	    public DBSearch(string db_file, byte multi_pv, string connection, bool create_db)
	    {
	        DBinit(db_file, multi_pv, connection, create_db);
	    }
	    
	    public DBSearch(string db_file, string connection, bool create_db)
	    {
	        DBinit(db_file, 1, connection, create_db);
	    }
	    
		/// <summary>
		/// Database initialization method
		/// </summary>
		/// <param name="file">The name of the file containing the database information</param>
		/// <param name="multipv">The MultiPV depth of search</param>
		/// <param name="connection">The SQLite connection string</param>
		/// <param name="create_db">The parameter to create the database if it doesn't exist</param>
		private void DBinit(string file, byte multipv, string connection, bool create_db)
		{
			_tr = null;
			Score = 0;
			NextMove = "";
			if(file == null || file == "") {
				throw new ArgumentException("Database file name must not be blank");
			}
			DBfile = file;
			if(multipv < 1) _multi_pv = 1;
			else _multi_pv = multipv;
			if(connection != null) ConnectionString = connection;
			else ConnectionString = CONNECTION_STRING;
			Hash = 0ul;
			TotalGames = 0ul;
			BestMoveScore = new float[_multi_pv];
			BestMoveGamesCount = new uint[_multi_pv];
			BestMove = new string[_multi_pv];
			for (int i = 0; i < _multi_pv; i++) {
			    BestMove[i] = "";
			    BestMoveGamesCount[i] = 0;
			    BestMoveScore[i] = 0;
			}
			DiscardRareMoves = DISCARD_RARE_MOVES;
			SideToMove = Color.white;			
			con = new SQLiteConnection();
			pragma = new SQLiteCommand();
			select_total_games = new SQLiteCommand();
			select_games = new SQLiteCommand();
			select_games_permove = new SQLiteCommand();
			create_next_moves = new SQLiteCommand();
			select_next_moves = new SQLiteCommand();
			update_next_moves = new SQLiteCommand();
			insert_next_moves = new SQLiteCommand();
			// Each parameter object is shared by several commands, so setting hash_value.Value
			// once feeds every query that uses it. The parameters are positional, so each command
			// must add them in the same order as its ? placeholders.
			hash_value = new SQLiteParameter("hash_value", DbType.UInt64, "hash");
			nextmove_value = new SQLiteParameter("nextmove_value", DbType.String, 7, "next_move");
			score_value = new SQLiteParameter("score_value", DbType.Int16, "score");
			games_value = new SQLiteParameter("games_value", DbType.UInt32, "games");
			data_reader = null;
			_move_scores = new Dictionary<string, float>();
			
			select_total_games.CommandText = "select sum(games) as total_games from next_moves where hash=?";
			select_games.CommandText = "select next_move, score, games from next_moves where hash=? order by games desc";
			// With "on conflict ignore", a duplicate (hash, next_move) insert is silently dropped
			// instead of raising an error. DBupdate therefore selects first and updates existing
			// rows.
			create_next_moves.CommandText = "create table if not exists next_moves (hash integer, next_move varchar(7), score smallint, games int, constraint hash_move primary key (hash, next_move) on conflict ignore) without rowid";
			select_next_moves.CommandText = "select score, games from next_moves where hash=? and next_move=?";
			update_next_moves.CommandText = "update next_moves set score=?,games=? where hash=? and next_move=?";
			insert_next_moves.CommandText = "insert into next_moves (hash, next_move, score, games) values (?,?,?,?)";
			
			select_total_games.Parameters.Add(hash_value);
			select_games.Parameters.Add(hash_value);
			select_games_permove.CommandText = "select games from next_moves where hash=? and next_move=?";
			select_games_permove.Parameters.Add(hash_value);
			select_games_permove.Parameters.Add(nextmove_value);
			select_next_moves.Parameters.Add(hash_value);
			select_next_moves.Parameters.Add(nextmove_value);
			update_next_moves.Parameters.Add(score_value);
			update_next_moves.Parameters.Add(games_value);
			update_next_moves.Parameters.Add(hash_value);
			update_next_moves.Parameters.Add(nextmove_value);
			insert_next_moves.Parameters.Add(hash_value);
			insert_next_moves.Parameters.Add(nextmove_value);
			insert_next_moves.Parameters.Add(score_value);
			insert_next_moves.Parameters.Add(games_value);
			pragma.Connection = con;
			select_total_games.Connection = con;
			select_games.Connection = con;
			select_games_permove.Connection = con;
			create_next_moves.Connection = con;
			select_next_moves.Connection = con;
			update_next_moves.Connection = con;
			insert_next_moves.Connection = con;
			
			if (create_db && !System.IO.File.Exists(DBfile)) {
			    // CreateFile makes an empty file; an existing database is kept. The
			    // table is created further down by create_next_moves.
			    SQLiteConnection.CreateFile(DBfile);
			}
			
			// The database file name is appended directly after "Data Source=", so the connection
			// string passed in must end with that key.
			con.ConnectionString = ConnectionString + DBfile + ";";
			// If Open fails, the commands are disposed and the object is marked as disposed before
			// rethrowing.
			try {
				con.Open();
			}
			catch(Exception e) {
				Console.WriteLine("Error opening connection to the database file " + DBfile + "; ErrorMessage: " + e.Message);
				select_total_games.Dispose();
				select_total_games = null;
				select_games.Dispose();
				select_games = null;
				select_games_permove.Dispose();
				select_games_permove = null;
				create_next_moves.Dispose();
				create_next_moves = null;
				select_next_moves.Dispose();
				select_next_moves = null;
				update_next_moves.Dispose();
				update_next_moves = null;
				insert_next_moves.Dispose();
				insert_next_moves = null;
				pragma.Dispose();
				pragma = null;
                con.Dispose();
				disposedValue = true;
				con = null;
				throw;
			}
			// The table is created only after the connection is open. It is a no-op when
			// next_moves already exists.
			create_next_moves.ExecuteNonQuery();
		}

		// the search by position which is defined by the hash from Board.Hash as a 64-bit number
	    public string[] DBsearch()
	    {
	    	object result;
	    	float move_eval = 0.0f;
	    	string move = "";
	    	MultiPV = _multi_pv;
			if(con != null) {
		    	hash_value.Value = Hash;
		    	result = select_total_games.ExecuteScalar();
		    	if(result != null && result != DBNull.Value) {
		    		// The sum is converted to UInt32, so a total above uint.MaxValue throws even
		    		// though TotalGames is a ulong.
		    		TotalGames = Convert.ToUInt32(result);
		    	}
		    	else {
		    		TotalGames = 0ul;
		    		return null;
		    	}
		    	data_reader = select_games.ExecuteReader();
		    	_move_scores.Clear();
		        if(data_reader.HasRows) {
		        	int games;
		        	while(data_reader.Read()) {
		        		move = (string)data_reader["next_move"];
		        		games = (int)data_reader["games"];
		        		// A move is kept only if its share of the position's games exceeds
		        		// DiscardRareMoves. For example, 4 of 100 games is 0.04, which is not
		        		// above 0.05, so that move is dropped.
		        		if((games/(float)TotalGames) > DiscardRareMoves) {
		        			// The stored score is the sum of per-game scores, so dividing by games
		        			// gives the average. For example, a score of 30 over 60 games gives
		        			// 0.5.
		        			move_eval = (short)data_reader["score"]/(float)games;
		        			_move_scores.Add(move, move_eval);
		        		}
		        	}
		        }
		        data_reader.Close();
		        if(_move_scores.Count > 0) {
					// Black takes the lowest averages first and white the highest. This treats the
					// stored scores as being from white's side.
					if(SideToMove == Color.black) {
						var sorted = from k in _move_scores orderby k.Value ascending select k;
						// Only the first _multi_pv moves are written. If fewer moves qualify, the
						// remaining slots stay empty.
						int index = 0;
						foreach(var kvp in sorted) {
							BestMove[index] = kvp.Key;
	                        index++;
	                        if (index >= _multi_pv) break;
						}
					}
					else {
						var sorted = from k in _move_scores orderby k.Value descending select k;
						int index = 0;
						foreach(var kvp in sorted) {
							BestMove[index] = kvp.Key;
	                        index++;
	                        if (index >= _multi_pv) break;
						}
					}
					for (int i = 0; i < _multi_pv; i++) {
						// Empty slots are skipped.
						if (BestMove[i] != ""){
						    BestMoveScore[i] = _move_scores[BestMove[i]];
						    nextmove_value.Value = BestMove[i];
						    data_reader = select_games_permove.ExecuteReader();
						    if (data_reader.HasRows && data_reader.Read()) {
						        BestMoveGamesCount[i] = Convert.ToUInt32(data_reader["games"]);
						    }
						    data_reader.Close();
						}
					}
		        }
		        else {
		        	return null;
		        }
		    }
		    else {
		    	Console.WriteLine("Reference to SQlite chess database " + DBfile + " connection is null");
		    }
	        return BestMove;
    	}

		// update the score and count for the considered position, better to start transaction before addding the whole series of positions from a special game
	    public int DBupdate()
	    {
	    	int rows = 0;
			if(con != null) {
				if(Transaction && _tr == null) {
					_tr = con.BeginTransaction();
				}
		        hash_value.Value = Hash;
		        nextmove_value.Value = NextMove;
		        data_reader = select_next_moves.ExecuteReader();
		        if(data_reader.Read()) {
		            // The total is read as Int16, so the accumulated score must stay within short
		            // range.
		            score_value.Value = data_reader.GetInt16(0) + Score;
		            games_value.Value = Convert.ToUInt32(data_reader.GetInt32(1))+1;
		            rows = update_next_moves.ExecuteNonQuery();
		        }
		        else {
		            score_value.Value = Score;
		            games_value.Value = 1;
		            rows = insert_next_moves.ExecuteNonQuery();
		        }
		        data_reader.Close();
		        // The commit happens only after the reader is closed. A transaction still open at
		        // Dispose is committed there.
		        if(!Transaction && _tr != null) {
					_tr.Commit();
			        _tr.Dispose();
			        _tr = null;
				}
			}
		    else {
		    	Console.WriteLine("Reference to SQlite chess database " + DBfile + " connection is null");
		    }
	        return rows;
	    }
    	
    	/// <summary>
    	/// Same as DBupdate() but takes its arguments directly, so it leaves Hash, NextMove and
    	/// Score unchanged and does not return the row count.
    	/// </summary>
    	public void DBupdate(ulong hash, string next_move, short score, bool transaction)
    	{
    		if(con != null) {
				if(transaction && _tr == null) {
					_tr = con.BeginTransaction();
				}
		    	hash_value.Value = hash;
		        nextmove_value.Value = next_move;
		        data_reader = select_next_moves.ExecuteReader();
		        if(data_reader.Read()) {
		            score_value.Value = data_reader.GetInt16(0) + score;
		            games_value.Value = Convert.ToUInt32(data_reader.GetInt32(1))+1;
		            update_next_moves.ExecuteNonQuery();
		        }
		        else {
		            score_value.Value = score;
		            games_value.Value = 1;
		            insert_next_moves.ExecuteNonQuery();
		        }
		        data_reader.Close();
		        if(!transaction && _tr != null) {
					_tr.Commit();
			        _tr.Dispose();
			        _tr = null;
				}
			}
		    else {
		    	Console.WriteLine("Reference to SQlite chess database " + DBfile + " connection is null");
		    }
    	}
    	
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue) {
				if (disposing) {
					if(select_total_games != null) {
						select_total_games.Dispose();
						select_total_games = null;
					}
					if(select_games != null) {
						select_games.Dispose();
						select_games = null;
					}
					if(select_games_permove != null) {
						select_games_permove.Dispose();
						select_games_permove = null;
					}
					if(create_next_moves != null) {
						create_next_moves.Dispose();
						create_next_moves = null;
					}
					if(select_next_moves != null) {
						select_next_moves.Dispose();
						select_next_moves = null;
					}
					if(update_next_moves != null) {
						update_next_moves.Dispose();
						update_next_moves = null;
					}
					if(insert_next_moves != null) {
						insert_next_moves.Dispose();
						insert_next_moves = null;
					}
					if(pragma != null) {
						pragma.Dispose();
						pragma = null;
					}
					// Any open batch transaction is committed rather than rolled back when the
					// object is disposed.
					if(_tr != null) {
						_tr.Commit();
						_tr.Dispose();
						_tr = null;
					}
					if(data_reader != null) {
						data_reader.Dispose();
						data_reader = null;
					}
					if(con != null) {
						con.Close();
		                con.Dispose();
						con = null;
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
