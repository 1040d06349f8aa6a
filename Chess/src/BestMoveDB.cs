/*
 * Stores and looks up best moves in a SQLite table keyed by a 64-bit position hash. Each row holds
 * a move string of up to five characters, a score and a search depth. Construction opens or
 * creates the database file, builds the table if it is absent, and prepares reusable commands
 * whose parameter objects are shared, so each call only sets values before running. DBsearch
 * returns the move and also fills the BestMove, Score and Depth properties. DBupdate and DBInsert
 * write rows and, while Transaction is true, keep one transaction open across calls until a later
 * write or Dispose commits it.
 */
using System;
using System.Data.SQLite;
using System.Data;

namespace Chess
{
    public class BestMoveDB : IDisposable
    {
        /// <summary>
        /// The file name is appended directly after the final equals sign, so a replacement string
        /// passed to the constructor must end the same way; for example "moves.db" yields "...Data
        /// Source=moves.db;".
        /// </summary>
        const String CONNECTION_STRING = "Version=3;Journal Mode=Off;Synchronous=2;Data Source=";

        ulong _mmap_size;

        public ulong MmapSize
        {
            get { return _mmap_size; }
            set
            {
                _mmap_size = value;
                if (_mmap_size > 0)
                {
                    pragma.CommandText = @"pragma mmap_size=" + _mmap_size.ToString() + ";";
                    pragma.ExecuteNonQuery();
                }
            }
        }

        ulong _cache_size;

        public ulong CacheSize
        {
            get { return _cache_size; }
            set
            {
                _cache_size = value;
                if (_cache_size > 0)
                {
                    pragma.CommandText = @"pragma cache_size=" + _cache_size.ToString() + ";";
                    pragma.ExecuteNonQuery();
                }
            }
        }

        public string ConnectionString { get; private set; }

        /// <summary>
        /// When true, the next write starts a transaction that stays open; setting it false makes
        /// the following DBupdate or DBInsert commit after its own statement.
        /// </summary>
        public bool Transaction { get; set; }

        /// <summary>
        /// Publicly settable, but DBsearch overwrites it with the stored depth or zero.
        /// </summary>
        public byte Depth { get; set; }

        /// <summary>
        /// Score, Depth and BestMove describe the last DBsearch result and are reset at the start
        /// of each search, so a miss leaves 0, 0 and null.
        /// </summary>
        public short Score { get; private set; }

        public string BestMove { get; private set; }

        SQLiteConnection con;
        SQLiteCommand pragma;
        SQLiteCommand create_best_moves;
        SQLiteCommand select_best_move;
        SQLiteCommand update_best_move;
        SQLiteCommand insert_best_move;

        /// <summary>
        /// Each parameter object is added to several commands, so setting its Value once prepares
        /// every command that uses it.
        /// </summary>
        SQLiteParameter hash_value;
        SQLiteParameter bestmove_value;
        SQLiteParameter score_value;
        SQLiteParameter depth_value;
        /// <summary>
        /// _tr is the open batch transaction, null when none; data_reader keeps the last search
        /// reader so Dispose can release it.
        /// </summary>
        SQLiteTransaction _tr;
        SQLiteDataReader data_reader;

        public BestMoveDB(String db_file)
        {
            DBinit(db_file, CONNECTION_STRING);
        }

        public BestMoveDB(String db_file, String connection)
        {
            DBinit(db_file, connection);
        }

        /// <summary>
        /// Blank names are rejected before any SQLite object is created; a null connection string
        /// falls back to the default.
        /// </summary>
        void DBinit(String file, String connection)
        {
            _tr = null;
            Transaction = false;
            BestMove = null;
            Score = 0;
            Depth = 0;
            if (file == null || file == "")
            {
                throw new System.ArgumentException(@"Database file name must not be blank");
            }
            if (connection != null)
                ConnectionString = connection;
            else
                ConnectionString = CONNECTION_STRING;
            con = new SQLiteConnection();
            pragma = new SQLiteCommand();
            /* Speed up build tables */
            create_best_moves = new SQLiteCommand();
            /* set up database */
            select_best_move = new SQLiteCommand();
            /* fundamental retrieval */
            update_best_move = new SQLiteCommand();
            /* fundamental update */
            insert_best_move = new SQLiteCommand();
            /* fundamental insertion */
            hash_value = new SQLiteParameter(@"@hash", DbType.UInt64,
                @"hash");
            // The fixed length of five matches the char(5) column.
            bestmove_value = new SQLiteParameter(@"@best_move", DbType.AnsiStringFixedLength, 5,
                @"best_move");
            score_value = new SQLiteParameter(@"@score", DbType.Int16,
                @"score");
            depth_value = new SQLiteParameter(@"@depth", DbType.Byte,
                @"depth");
            data_reader = null;
            // Because the primary key ignores conflicts, inserting a hash that already exists does
            // nothing and reports zero rows; existing entries change only through the update
            // command. Without rowid, rows are stored directly by hash.
            create_best_moves.CommandText =
                @"create table if not exists best_moves (hash integer, best_move char(5), score smallint, depth tinyint, constraint hash_key primary key (hash) on conflict ignore) without rowid";
            select_best_move.CommandText =
                @"select hash, best_move, score, depth from best_moves where hash=@hash";
            update_best_move.CommandText =
                @"update best_moves set best_move = @best_move, score = @score, depth = @depth where hash=@hash";
            insert_best_move.CommandText =
                @"insert into best_moves (hash, best_move, score, depth) values (@hash, @best_move, @score, @depth)";
            /* Parameters */
            select_best_move.Parameters.Add(hash_value);

            update_best_move.Parameters.Add(bestmove_value);
            update_best_move.Parameters.Add(score_value);
            update_best_move.Parameters.Add(depth_value);
            update_best_move.Parameters.Add(hash_value);

            insert_best_move.Parameters.Add(hash_value);
            insert_best_move.Parameters.Add(bestmove_value);
            insert_best_move.Parameters.Add(score_value);
            insert_best_move.Parameters.Add(depth_value);
            pragma.Connection = con;
            create_best_moves.Connection = con;
            select_best_move.Connection = con;
            update_best_move.Connection = con;
            insert_best_move.Connection = con;
            // file is passed by reference, so the name used for creation and for the connection
            // string is whatever it holds after this call; CreateFile runs only when the check
            // reports no file.
            if (!Misc.file_exists(ref file, "en"))
            {
                SQLiteConnection.CreateFile(file);
            }
            // With the default string and "moves.db" this gives "Version=3;Journal
            // Mode=Off;Synchronous=2;Data Source=moves.db;".
            con.ConnectionString = ConnectionString + file + ";";
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                // On failure, every command and the connection are disposed and disposedValue is
                // set, so a later Dispose has nothing to do; the original exception is then
                // rethrown to the caller.
                System.Console.WriteLine(@"Error opening connection to the database file " + file + "; ErrorMessage: " + e.Message);
                create_best_moves.Dispose();
                create_best_moves = null;
                select_best_move.Dispose();
                select_best_move = null;
                update_best_move.Dispose();
                update_best_move = null;
                insert_best_move.Dispose();
                insert_best_move = null;
                pragma.Dispose();
                pragma = null;
                con.Dispose();
                disposedValue = true;
                con = null;
                throw;
            }
            // The table is created only after a successful open; the other methods rely on it
            // existing.
            create_best_moves.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the stored move for hash, or null. At most one row can match because hash is the
        /// primary key.
        /// </summary>
        public String DBsearch(ulong hash)
        {
            BestMove = null;
            Score = 0;
            Depth = 0;
            if (con != null)
            {
                hash_value.Value = hash;
                data_reader = select_best_move.ExecuteReader();
                if (data_reader.HasRows)
                {
                    if (data_reader.Read())
                    {
                        Score = (short)data_reader["score"];
                        Depth = (byte)data_reader["depth"];
                        BestMove = (string)data_reader["best_move"];
                    }
                }
                // The reader is closed so the connection is free for the next command; the
                // reference stays in data_reader.
                data_reader.Close();
            }
            else
            {
                // Without a connection nothing is queried and the reset values are returned.
                System.Console.WriteLine(@"Reference to SQlite chess database connection is null");
            }
            return BestMove;
        }

        /// <summary>
        /// Returns the number of rows changed: 1 when the hash exists, 0 when it does not or when
        /// there is no connection. A missing hash is not inserted.
        /// </summary>
        public int DBupdate(ulong hash, string best_move, short score, byte depth)
        {
            int ret = 0;
            if (con != null)
            {
                // With Transaction on, only the first write of a batch begins the transaction;
                // later writes join it.
                if (Transaction && _tr == null)
                    _tr = con.BeginTransaction();
                hash_value.Value = hash;
                bestmove_value.Value = best_move;
                score_value.Value = score;
                depth_value.Value = depth;
                ret = update_best_move.ExecuteNonQuery();
                // Ending the transaction
                if (!Transaction && _tr != null)
                {
                    // Reached on the first write after Transaction is cleared: that write's change
                    // and every earlier batched change are committed together.
                    _tr.Commit();
                    _tr.Dispose();
                    _tr = null;
                }
            }
            else
            {
                System.Console.WriteLine(@"Reference to SQlite chess database connection is null");
            }
            return ret;
        }

        /// <summary>
        /// Returns 1 for a new hash. It returns 0 when the hash is already stored, since the table
        /// ignores conflicting inserts, or when there is no connection.
        /// </summary>
        public int DBInsert(ulong hash, string best_move, short score, byte depth)
        {
            int ret = 0;
            if (con != null)
            {
                if (Transaction && _tr == null)
                    _tr = con.BeginTransaction();
                hash_value.Value = hash;
                bestmove_value.Value = best_move;
                score_value.Value = score;
                depth_value.Value = depth;
                ret = insert_best_move.ExecuteNonQuery();
                // Ending the transaction
                if (!Transaction && _tr != null)
                {
                    _tr.Commit();
                    _tr.Dispose();
                    _tr = null;
                }
            }
            else
            {
                System.Console.WriteLine(@"Reference to SQlite chess database connection is null");
            }
            return ret;
        }
        /// <summary>
        /// Also set by a failed open, so Dispose then skips cleanup.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Commands are released before the connection. A pending batch transaction is committed
        /// rather than rolled back, so batched writes survive disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (create_best_moves != null)
                    {
                        create_best_moves.Dispose();
                        create_best_moves = null;
                    }
                    if (select_best_move != null)
                    {
                        select_best_move.Dispose();
                        select_best_move = null;
                    }
                    if (update_best_move != null)
                    {
                        update_best_move.Dispose();
                        update_best_move = null;
                    }
                    if (insert_best_move != null)
                    {
                        insert_best_move.Dispose();
                        insert_best_move = null;
                    }
                    if (pragma != null)
                    {
                        pragma.Dispose();
                        pragma = null;
                    }
                    if (_tr != null)
                    {
                        _tr.Commit();
                        _tr.Dispose();
                        _tr = null;
                    }
                    if (data_reader != null)
                    {
                        data_reader.Dispose();
                        data_reader = null;
                    }
                    if (con != null)
                    {
                        con.Close();
                        con.Dispose();
                        con = null;
                    }
                }

                disposedValue = true;
            }
        }
        /// <summary>
        /// There is no finalizer, so cleanup happens only through this call.
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
    }
}
