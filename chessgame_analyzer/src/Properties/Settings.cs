/*
 * Holds the program's user-scoped settings as typed properties over the indexer of
 * ApplicationSettingsBase, each with a default written as text in its attribute. Every getter
 * reads the boxed value under a key equal to its property name and casts it, and every setter
 * stores the value without any check. One synchronized instance, reached through Default, serves
 * all callers. Program reads lang, threads and hash_size from it, and ChessEngineOptions reads
 * chess_engine and engine_priority.
 */
namespace chessgame_analyzer.Properties {
    
    
    /// <summary>
    /// The user-scoped settings of the dialog. Settings.Default.Save() writes them to user.config.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Built once when the class is first used; the Synchronized wrapper serializes access to
        /// the settings across threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Every call returns that same instance, so a value set through one caller is seen by
        /// every other caller, whether or not Save has run.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Boolean, false by default. The key string must stay identical to the property name,
        /// spelling included: the base indexer finds the setting by that name and throws when none
        /// matches, and saved user.config entries are stored under it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool adaptive_threasholds {
            get {
                return ((bool)(this["adaptive_threasholds"]));
            }
            set {
                this["adaptive_threasholds"] = value;
            }
        }
        
        /// <summary>
        /// Decimal defaulting to 60. Like the other numeric settings, it is held as a decimal even
        /// for whole numbers, so a caller wanting an int must cast; an explicit cast to int drops
        /// the fraction and throws OverflowException beyond the int range.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public decimal arasan_puzzle_time {
            get {
                return ((decimal)(this["arasan_puzzle_time"]));
            }
            set {
                this["arasan_puzzle_time"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to 5, five times the default of arasan_wait_best below; the two are independent
        /// entries, and no setter keeps one relative to the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal arasan_wait_avoid {
            get {
                return ((decimal)(this["arasan_wait_avoid"]));
            }
            set {
                this["arasan_wait_avoid"] = value;
            }
        }
        
        /// <summary>
        /// Default 1, read and written on its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal arasan_wait_best {
            get {
                return ((decimal)(this["arasan_wait_best"]));
            }
            set {
                this["arasan_wait_best"] = value;
            }
        }
        
        /// <summary>
        /// Default 20, against 5 for best_moves_number_online; both are plain decimals, and the
        /// setter accepts zero or negative values as readily as positive ones.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal best_moves_number {
            get {
                return ((decimal)(this["best_moves_number"]));
            }
            set {
                this["best_moves_number"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal best_moves_number_online {
            get {
                return ((decimal)(this["best_moves_number_online"]));
            }
            set {
                this["best_moves_number_online"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to 2, with mistake at 1 and inaccuracy at 0.3 further down. That descending
        /// order holds only for the defaults, since each setter stores whatever it is given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public decimal blunder {
            get {
                return ((decimal)(this["blunder"]));
            }
            set {
                this["blunder"] = value;
            }
        }
        
        /// <summary>
        /// Zero by default, as are mmap_size, tactical_threads and threads, the only four numeric
        /// settings that start at zero.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal cache_size {
            get {
                return ((decimal)(this["cache_size"]));
            }
            set {
                this["cache_size"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default. ChessEngineOptions passes this text unchanged to the ChessEngine
        /// constructor together with engine_priority, and if that constructor throws, the form
        /// shows the text inside its error message.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string chess_engine {
            get {
                return ((string)(this["chess_engine"]));
            }
            set {
                this["chess_engine"] = value;
            }
        }
        
        /// <summary>
        /// Empty string by default, like chess_engine, eco_file and the eight db_file entries; a
        /// stored null comes back as null through the string cast rather than throwing.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string comments {
            get {
                return ((string)(this["comments"]));
            }
            set {
                this["comments"] = value;
            }
        }
        
        /// <summary>
        /// Holds the text utf-8 by default, the same default as eco_cp and pgn_cp; it is a plain
        /// string, so the setter does not check that a new value names a real encoding.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("utf-8")]
        public string comments_cp {
            get {
                return ((string)(this["comments_cp"]));
            }
            set {
                this["comments_cp"] = value;
            }
        }
        
        /// <summary>
        /// Default 100000, the largest numeric default here; decimal keeps it exact, and it still
        /// fits an int if a caller casts it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100000")]
        public decimal commit_after_ngames {
            get {
                return ((decimal)(this["commit_after_ngames"]));
            }
            set {
                this["commit_after_ngames"] = value;
            }
        }
        
        /// <summary>
        /// Default 1, the same as compiler_threads below.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal compiler_db_files {
            get {
                return ((decimal)(this["compiler_db_files"]));
            }
            set {
                this["compiler_db_files"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal compiler_threads {
            get {
                return ((decimal)(this["compiler_threads"]));
            }
            set {
                this["compiler_threads"] = value;
            }
        }
        
        /// <summary>
        /// Default 5, a whole number stored as a decimal.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal db_discard_rare_moves {
            get {
                return ((decimal)(this["db_discard_rare_moves"]));
            }
            set {
                this["db_discard_rare_moves"] = value;
            }
        }
        
        /// <summary>
        /// First of eight string slots, db_file through db_file8, each empty by default and stored
        /// under its own key, so clearing one leaves the others as they are.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_file {
            get {
                return ((string)(this["db_file"]));
            }
            set {
                this["db_file"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_file2 {
            get {
                return ((string)(this["db_file2"]));
            }
            set {
                this["db_file2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_file3 {
            get {
                return ((string)(this["db_file3"]));
            }
            set {
                this["db_file3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_file4 {
            get {
                return ((string)(this["db_file4"]));
            }
            set {
                this["db_file4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_file5 {
            get {
                return ((string)(this["db_file5"]));
            }
            set {
                this["db_file5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_file6 {
            get {
                return ((string)(this["db_file6"]));
            }
            set {
                this["db_file6"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_file7 {
            get {
                return ((string)(this["db_file7"]));
            }
            set {
                this["db_file7"] = value;
            }
        }
        
        /// <summary>
        /// Last of the eight slots; the slots are separate members rather than a list, so a ninth
        /// would need a new property with its own attributes and key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db_file8 {
            get {
                return ((string)(this["db_file8"]));
            }
            set {
                this["db_file8"] = value;
            }
        }
        
        /// <summary>
        /// False by default, like every boolean here except engine_analysis.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool db_search {
            get {
                return ((bool)(this["db_search"]));
            }
            set {
                this["db_search"] = value;
            }
        }
        
        /// <summary>
        /// False by default and separate from var_eval near the end, which has the same default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool db_var_eval {
            get {
                return ((bool)(this["db_var_eval"]));
            }
            set {
                this["db_var_eval"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool deep_analysis {
            get {
                return ((bool)(this["deep_analysis"]));
            }
            set {
                this["deep_analysis"] = value;
            }
        }
        
        /// <summary>
        /// The only path-like setting with a non-empty default: the bare name deep.db, with no
        /// folder part.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("deep.db")]
        public string deep_db_file {
            get {
                return ((string)(this["deep_db_file"]));
            }
            set {
                this["deep_db_file"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to 10, as do deep_first_move, deep_max_games and deep_skip_self_play;
        /// deep_max_moves starts at 40 and deep_max_pvs at 5.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal deep_depth {
            get {
                return ((decimal)(this["deep_depth"]));
            }
            set {
                this["deep_depth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal deep_first_move {
            get {
                return ((decimal)(this["deep_first_move"]));
            }
            set {
                this["deep_first_move"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal deep_max_games {
            get {
                return ((decimal)(this["deep_max_games"]));
            }
            set {
                this["deep_max_games"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public decimal deep_max_moves {
            get {
                return ((decimal)(this["deep_max_moves"]));
            }
            set {
                this["deep_max_moves"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal deep_max_pvs {
            get {
                return ((decimal)(this["deep_max_pvs"]));
            }
            set {
                this["deep_max_pvs"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal deep_skip_self_play {
            get {
                return ((decimal)(this["deep_skip_self_play"]));
            }
            set {
                this["deep_skip_self_play"] = value;
            }
        }
        
        /// <summary>
        /// Default 24, read as a decimal like the other counts.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("24")]
        public decimal depth {
            get {
                return ((decimal)(this["depth"]));
            }
            set {
                this["depth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool display_evals {
            get {
                return ((bool)(this["display_evals"]));
            }
            set {
                this["display_evals"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("utf-8")]
        public string eco_cp {
            get {
                return ((string)(this["eco_cp"]));
            }
            set {
                this["eco_cp"] = value;
            }
        }
        
        /// <summary>
        /// False by default, while eco_file starts empty; the two are stored independently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool eco_disabled {
            get {
                return ((bool)(this["eco_disabled"]));
            }
            set {
                this["eco_disabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string eco_file {
            get {
                return ((string)(this["eco_file"]));
            }
            set {
                this["eco_file"] = value;
            }
        }
        
        /// <summary>
        /// The only boolean setting that defaults to true; all seven others start false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool engine_analysis {
            get {
                return ((bool)(this["engine_analysis"]));
            }
            set {
                this["engine_analysis"] = value;
            }
        }
        
        /// <summary>
        /// The default text BelowNormal is converted to the ProcessPriorityClass member of that
        /// name. ChessEngineOptions passes the result to ChessEngine, while the example console
        /// program always asks for Normal instead.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BelowNormal")]
        public global::System.Diagnostics.ProcessPriorityClass engine_priority {
            get {
                return ((global::System.Diagnostics.ProcessPriorityClass)(this["engine_priority"]));
            }
            set {
                this["engine_priority"] = value;
            }
        }
        
        /// <summary>
        /// Default 1, the same as first_move_db below.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal first_move {
            get {
                return ((decimal)(this["first_move"]));
            }
            set {
                this["first_move"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal first_move_db {
            get {
                return ((decimal)(this["first_move_db"]));
            }
            set {
                this["first_move_db"] = value;
            }
        }
        
        /// <summary>
        /// Default 1024. Program.AutoConfig copies it into free_mem, cast to float, when
        /// Misc.free_mem returns 0, so with the default, free_mem becomes 1024.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
        public decimal hash_size {
            get {
                return ((decimal)(this["hash_size"]));
            }
            set {
                this["hash_size"] = value;
            }
        }
        
        /// <summary>
        /// Default 0.3, held exactly as a decimal, which a float or double could not do; by default
        /// it is the smallest of blunder, mistake and inaccuracy.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.3")]
        public decimal inaccuracy {
            get {
                return ((decimal)(this["inaccuracy"]));
            }
            set {
                this["inaccuracy"] = value;
            }
        }
        
        /// <summary>
        /// Typed as TriState, so the default text Auto becomes TriState.Auto, the enum's first
        /// member; True and False are its other two members.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Auto")]
        public global::chessgame_analyzer.TriState insert_chessbase_evals {
            get {
                return ((global::chessgame_analyzer.TriState)(this["insert_chessbase_evals"]));
            }
            set {
                this["insert_chessbase_evals"] = value;
            }
        }
        
        /// <summary>
        /// Default en. Program.lang takes a copy when Program's static fields are first
        /// initialized, and that copy does not follow later changes made through this setter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en")]
        public string lang {
            get {
                return ((string)(this["lang"]));
            }
            set {
                this["lang"] = value;
            }
        }
        
        /// <summary>
        /// Default 1, stored as a decimal.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal max_deep_db_files {
            get {
                return ((decimal)(this["max_deep_db_files"]));
            }
            set {
                this["max_deep_db_files"] = value;
            }
        }
        
        /// <summary>
        /// Default 200, beside min_elo, which starts at 2300.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public decimal max_elo_diff {
            get {
                return ((decimal)(this["max_elo_diff"]));
            }
            set {
                this["max_elo_diff"] = value;
            }
        }
        
        /// <summary>
        /// Default 2, with max_moves starting at 20.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public decimal max_games {
            get {
                return ((decimal)(this["max_games"]));
            }
            set {
                this["max_games"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal max_moves {
            get {
                return ((decimal)(this["max_moves"]));
            }
            set {
                this["max_moves"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2300")]
        public decimal min_elo {
            get {
                return ((decimal)(this["min_elo"]));
            }
            set {
                this["min_elo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal mistake {
            get {
                return ((decimal)(this["mistake"]));
            }
            set {
                this["mistake"] = value;
            }
        }
        
        /// <summary>
        /// Zero by default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal mmap_size {
            get {
                return ((decimal)(this["mmap_size"]));
            }
            set {
                this["mmap_size"] = value;
            }
        }
        
        /// <summary>
        /// Default 6, while positive_comments_begin starts at 1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public decimal most_comments_end {
            get {
                return ((decimal)(this["most_comments_end"]));
            }
            set {
                this["most_comments_end"] = value;
            }
        }
        
        /// <summary>
        /// Default 5, above quick_movetime, which starts at 3.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal movetime {
            get {
                return ((decimal)(this["movetime"]));
            }
            set {
                this["movetime"] = value;
            }
        }
        
        /// <summary>
        /// Default 1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal multi_pv {
            get {
                return ((decimal)(this["multi_pv"]));
            }
            set {
                this["multi_pv"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("utf-8")]
        public string pgn_cp {
            get {
                return ((string)(this["pgn_cp"]));
            }
            set {
                this["pgn_cp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal positive_comments_begin {
            get {
                return ((decimal)(this["positive_comments_begin"]));
            }
            set {
                this["positive_comments_begin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public decimal quick_movetime {
            get {
                return ((decimal)(this["quick_movetime"]));
            }
            set {
                this["quick_movetime"] = value;
            }
        }
        
        /// <summary>
        /// Zero by default, separate from threads below.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal tactical_threads {
            get {
                return ((decimal)(this["tactical_threads"]));
            }
            set {
                this["tactical_threads"] = value;
            }
        }
        
        /// <summary>
        /// Default 0. Program.AutoConfig falls back to it, cast to int, when Misc.proc_number
        /// returns 0; with the default, both are 0, so proc_number stays 0. A stored 2.5 would give
        /// 2, since the cast truncates.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal threads {
            get {
                return ((decimal)(this["threads"]));
            }
            set {
                this["threads"] = value;
            }
        }
        
        /// <summary>
        /// Default 90.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public decimal use_mem {
            get {
                return ((decimal)(this["use_mem"]));
            }
            set {
                this["use_mem"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool var_eval {
            get {
                return ((bool)(this["var_eval"]));
            }
            set {
                this["var_eval"] = value;
            }
        }
        
        /// <summary>
        /// Default 16, a whole number kept as a decimal.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public decimal variation_max_plies {
            get {
                return ((decimal)(this["variation_max_plies"]));
            }
            set {
                this["variation_max_plies"] = value;
            }
        }
        
        /// <summary>
        /// Default 1.75, one of only two fractional defaults, the other being inaccuracy.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.75")]
        public decimal win_lose_score {
            get {
                return ((decimal)(this["win_lose_score"]));
            }
            set {
                this["win_lose_score"] = value;
            }
        }
    }
}
