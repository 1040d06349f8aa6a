/*
 * Shows a six-page settings dialog that loads stored values from Properties.Settings.Default into
 * its controls and writes them back. The constructor first sets the thread cultures from the
 * stored language. It then builds the controls with InitializeComponent, fills the priority,
 * evaluation-mode and encoding lists, and copies each stored value into its control. Most controls
 * then write their own setting on every change through a change handler, so Settings.Default holds
 * the edits before any button is pressed. Save copies the controls into the settings once more,
 * the OK handlers follow it with Settings.Default.Save to persist, and Cancel reloads the
 * persisted values instead.
 */
using Chess;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace chessgame_analyzer
{
	/// <summary>
	/// Form whose tab control holds six pages, added in this order: General, Engine, Database,
	/// Deep, engine test and DB compiler. It owns one shared OpenFileDialog and a component
	/// container that the Dispose override releases.
	/// </summary>
	public class UserSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the components created with a container, here toolTip1, so that Dispose(bool) can
		/// release them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One dialog shared by every browse handler. Each handler sets title, filter, extension,
		/// start folder, file name and CheckFileExists before showing it, because values left from
		/// the previous browse would otherwise carry over.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private System.Windows.Forms.CheckBox checkBoxEcoDisabled;
		private System.Windows.Forms.ComboBox comboBoxCommentsCp;
		private System.Windows.Forms.Label labelCommentsFileEncoding;
		private System.Windows.Forms.Label labelCommentsFile;
		private System.Windows.Forms.ComboBox comboBoxPgnCp;
		private System.Windows.Forms.Label labelPgnCp;
		private System.Windows.Forms.Label labelLanguage;
		private System.Windows.Forms.TextBox textBoxCommentsFile;
		/// <summary>
		/// Its two items come from the form's resources. Index 0 stands for "en" and index 1 for
		/// "ru" in the constructor, in Save and in the change handler.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxLanguage;
		private System.Windows.Forms.Button buttonGeneralDefault;
		private System.Windows.Forms.Button buttonGeneralCancel;
		private System.Windows.Forms.Button buttonGeneralOK;
		private System.Windows.Forms.TabPage tabPageDeep;
		private System.Windows.Forms.TabPage tabPageDatabase;
		private System.Windows.Forms.Label labelDiscardPercentage;
		private System.Windows.Forms.NumericUpDown numericUpDownDiscardRareMoves;
		private System.Windows.Forms.Label labelDiscardRareMoves;
		private System.Windows.Forms.Button buttonBrowseDBFile8;
		private System.Windows.Forms.TextBox textBoxDBFile8;
		private System.Windows.Forms.TextBox textBoxDBFile7;
		private System.Windows.Forms.TextBox textBoxDBFile6;
		private System.Windows.Forms.TextBox textBoxDBFile5;
		private System.Windows.Forms.TextBox textBoxDBFile4;
		private System.Windows.Forms.TextBox textBoxDBFile3;
		private System.Windows.Forms.TextBox textBoxDBFile2;
		private System.Windows.Forms.TextBox textBoxDBFile;
		private System.Windows.Forms.Label labelDBFile8;
		private System.Windows.Forms.Button buttonBrowseDBFile7;
		private System.Windows.Forms.Label labelDBFile7;
		private System.Windows.Forms.Button buttonBrowseDBFile6;
		private System.Windows.Forms.Label labelDBFile6;
		private System.Windows.Forms.Button buttonBrowseDBFile5;
		private System.Windows.Forms.Label labelDBFile5;
		private System.Windows.Forms.Button buttonBrowseDBFile4;
		private System.Windows.Forms.Label labelDBFile4;
		private System.Windows.Forms.Button buttonBrowseDBFile3;
		private System.Windows.Forms.Label labelDBFile3;
		private System.Windows.Forms.Button buttonBrowseDBFile2;
		private System.Windows.Forms.Label labelDBFile2;
		private System.Windows.Forms.CheckBox checkBoxDBSearch;
		private System.Windows.Forms.Button buttonBrowseDBFile;
		private System.Windows.Forms.Label labelDBFile;
		private System.Windows.Forms.TabPage tabPageEngine;
		private System.Windows.Forms.NumericUpDown numericUpDownTacticalThreads;
		private System.Windows.Forms.Label labelTacticalThreads;
		private System.Windows.Forms.CheckBox checkBoxVarEval;
		private System.Windows.Forms.NumericUpDown numericUpDownHashSize;
		private System.Windows.Forms.Label labelHashSize;
		/// <summary>
		/// Items are added in the constructor as Auto, True, False, and Save maps indexes 0 to 2
		/// back to those values in the same order.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxChessbaseEvals;
		private System.Windows.Forms.Label labelChessbaseEvals;
		private System.Windows.Forms.CheckBox checkBoxDisplayEvals;
		private System.Windows.Forms.Label labelPlies2;
		private System.Windows.Forms.NumericUpDown numericUpDownVariationDepth;
		private System.Windows.Forms.Label labelVariationDepth;
		private System.Windows.Forms.Label labelMovetime;
		private System.Windows.Forms.NumericUpDown numericUpDownMovetime;
		private System.Windows.Forms.NumericUpDown numericUpDownFirstMove;
		private System.Windows.Forms.Label labelSec;
		private System.Windows.Forms.Label labelFirstMove;
		private System.Windows.Forms.Label labelDepth;
		private System.Windows.Forms.NumericUpDown numericUpDownDepth;
		private System.Windows.Forms.NumericUpDown numericUpDownMultiPV;
		private System.Windows.Forms.Label labelMultiPv;
		private System.Windows.Forms.CheckBox checkBoxAdaptiveThresholds;
		private System.Windows.Forms.NumericUpDown numericUpDownPositiveCommentsEnd;
		private System.Windows.Forms.Label labelPositiveCommentsEnd;
		private System.Windows.Forms.NumericUpDown numericUpDownPositiveCommentsBegin;
		private System.Windows.Forms.Label labelPositiveCommentsBegin;
		private System.Windows.Forms.NumericUpDown numericUpDownWinLoseScore;
		private System.Windows.Forms.Label labelWinLoseScore;
		private System.Windows.Forms.NumericUpDown numericUpDownBlunder;
		private System.Windows.Forms.Label labelBlunder;
		private System.Windows.Forms.NumericUpDown numericUpDownMistake;
		private System.Windows.Forms.Label labelMistake;
		private System.Windows.Forms.NumericUpDown numericUpDownInaccuracy;
		private System.Windows.Forms.Label labelInaccuracy;
		private System.Windows.Forms.NumericUpDown numericUpDownThreads;
		private System.Windows.Forms.Label labelThreads;
		private System.Windows.Forms.Button buttonAutoDetect;
		private System.Windows.Forms.Label labelEnginePriority;
		/// <summary>
		/// Items are added in code in a fixed order, and Save maps SelectedIndex 0 to 5 back to the
		/// same ProcessPriorityClass values, so the two lists must change together.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxEnginePriority;
		private System.Windows.Forms.CheckBox checkBoxEngineAnalysis;
		private System.Windows.Forms.Button buttonEngineBrowse;
		private System.Windows.Forms.TextBox textBoxEngine;
		private System.Windows.Forms.Label labelEngine;
		private System.Windows.Forms.TabControl tabControlTabs;
		private System.Windows.Forms.CheckBox checkBoxDBVarEval;
		private System.Windows.Forms.NumericUpDown numericUpDownDBFirstMove;
		private System.Windows.Forms.Label labelDBFirstMove;
		private System.Windows.Forms.NumericUpDown numericUpDownMmapSize;
		private System.Windows.Forms.Label labelMmapSize;
		private System.Windows.Forms.Label label4Kpages;
		private System.Windows.Forms.NumericUpDown numericUpDownCacheSize;
		private System.Windows.Forms.Label labelCacheSize;
		private System.Windows.Forms.Label labelPercOfFreeMem;
		private System.Windows.Forms.NumericUpDown numericUpDownUseMem;
		private System.Windows.Forms.Label labelUseMem;
		private System.Windows.Forms.Label labelMmapIO;
		private System.Windows.Forms.CheckBox checkBoxDeepAnalysis;
		private System.Windows.Forms.Label labelMaxDeepDBFiles;
		private System.Windows.Forms.Button buttonDeepDBBrowse;
		private System.Windows.Forms.TextBox textBoxDeepDBFile;
		private System.Windows.Forms.Label labelFirstDeepDBFile;
		private System.Windows.Forms.NumericUpDown numericUpDownDeepMaxMoves;
		private System.Windows.Forms.Label labelDeepMaxMoves;
		private System.Windows.Forms.NumericUpDown numericUpDownDeepMaxPVs;
		private System.Windows.Forms.Label labelDeepMaxPVs;
		private System.Windows.Forms.NumericUpDown numericUpDownDeepMaxGames;
		private System.Windows.Forms.Label labelDeepMaxGames;
		private System.Windows.Forms.NumericUpDown numericUpDownDeepDepth;
		private System.Windows.Forms.Label labelDeepDepth;
		private System.Windows.Forms.Label labelDeepExplanation;
		private System.Windows.Forms.Label labelDeepMaxPV;
		private System.Windows.Forms.Label labelDeepGames;
		private System.Windows.Forms.Label labelMB;
		private System.Windows.Forms.Label label0AutoConfig;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TabPage tabPageEngineTest;
		private System.Windows.Forms.NumericUpDown numericUpDownWaitBest;
		private System.Windows.Forms.Label labelWaitBest;
		private System.Windows.Forms.Label labelPuzzleSec;
		private System.Windows.Forms.NumericUpDown numericUpDownPuzzleTime;
		private System.Windows.Forms.Label labelPuzzleTime;
		private System.Windows.Forms.Label labelTestAvoidSec;
		private System.Windows.Forms.NumericUpDown numericUpDownWaitAvoid;
		private System.Windows.Forms.Label labelWaitAvoid;
		private System.Windows.Forms.Label labelTestBestSec;
		private System.Windows.Forms.Label labelEngineTest;
		private System.Windows.Forms.TabPage tabPageDBCompiler;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxEloDiff;
		private System.Windows.Forms.Label labelMaxEloDiff;
		private System.Windows.Forms.NumericUpDown numericUpDownMinElo;
		private System.Windows.Forms.Label labelMinElo;
		private System.Windows.Forms.Label labelMaxFullMoves;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxMoves;
		private System.Windows.Forms.Label labelMaxDBFiles;
		private System.Windows.Forms.Label labelGames;
		private System.Windows.Forms.NumericUpDown numericUpDownCommitAfterNgames;
		private System.Windows.Forms.Label labelCommit;
		private System.Windows.Forms.Label labelCompilerMoves;
		private System.Windows.Forms.Label labelCompilerThreads;
		private System.Windows.Forms.NumericUpDown numericUpDownCompilerThreads;
		private System.Windows.Forms.LinkLabel linkLabelDBdownload;
		private System.Windows.Forms.LinkLabel linkLabelArasan;
		private System.Windows.Forms.Label labelDepthPlies;
		/// <summary>
		/// Left in the default editable drop-down style, so its text can hold a typed count that is
		/// not a listed item. Only a pick from the list fires its SelectedIndexChanged handler;
		/// Save parses whatever text is there.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxMaxDeepFiles;
		/// <summary>
		/// Same editable style and text round trip as comboBoxMaxDeepFiles, for the compiler's file
		/// count.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxMaxDBfiles;
		private System.Windows.Forms.Label labelCompilerAutoconfig;
		/// <summary>
		/// No change handler is wired to this box, so its value reaches deep_first_move only when
		/// Save runs.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDownDeepFirstMove;
		private System.Windows.Forms.Label labelDeepFirstMove;
		private System.Windows.Forms.Label labelDeepGame;
		/// <summary>
		/// No change handler is wired to this box either, so deep_skip_self_play is written only by
		/// Save.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDownDeepSkipPlaying;
		private System.Windows.Forms.Label labelDeepSkip;
		private System.Windows.Forms.Label labelMaxGames;
		private System.Windows.Forms.Button buttonEngineOptions;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
		private System.Windows.Forms.Label labelSqliteDbSettings;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxGames;
		private System.Windows.Forms.Button buttonBrowseCommentsFile;
		private System.Windows.Forms.LinkLabel linkLabelNornetra;
		private System.Windows.Forms.GroupBox groupBoxBestMoveDatabases;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.Label labelQuickSec;
		private System.Windows.Forms.NumericUpDown numericUpDownQuickMoveTime;
		private System.Windows.Forms.Label labelQuickMoveTime;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxBestMovesOnline;
		private System.Windows.Forms.Label labelMaxBestMovesOnline;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxBestMoves;
		private System.Windows.Forms.Label labelMaxBestMoves;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private System.Windows.Forms.GroupBox groupBoxEvalThresholds;
		private System.Windows.Forms.GroupBox groupBoxEngineParameters;
		private System.Windows.Forms.Label labelEcoFile;
		private System.Windows.Forms.TextBox textBoxEcoFile;
		private System.Windows.Forms.Button buttonBrowseEcoFile;
		private System.Windows.Forms.ComboBox comboBoxEcoCp;
		private System.Windows.Forms.Label labelEcoCp;

		/// <summary>
		/// Reads the stored language before anything else, so that the resources loaded by
		/// InitializeComponent come in that culture. Every later assignment to a control may fire
		/// its change handler, which writes the same value back into the settings.
		/// </summary>
		public UserSettings()
		{
            // CreateSpecificCulture turns a neutral name such as "ru" into a specific culture such
            // as ru-RU. The UI culture decides which localized texts ApplyResources loads in
            // InitializeComponent.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(chessgame_analyzer.Properties.Settings.Default.lang);
            // The formatting culture set here also governs decimal.Parse and ToString for the two
            // file-count boxes in this form.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(chessgame_analyzer.Properties.Settings.Default.lang);

            Program.AutoConfig();

			// Must run before any control is touched below. It also wires the change handlers, so
			// the loading steps that follow push each value straight back into Settings.Default.
			InitializeComponent();

            // The order of these six items is the index order Save's switch expects: 0
            // BelowNormal, 1 Normal, 2 AboveNormal, 3 High, 4 RealTime, 5 Idle.
            comboBoxEnginePriority.Items.Add(ProcessPriorityClass.BelowNormal);
            comboBoxEnginePriority.Items.Add(ProcessPriorityClass.Normal);
            comboBoxEnginePriority.Items.Add(ProcessPriorityClass.AboveNormal);
            comboBoxEnginePriority.Items.Add(ProcessPriorityClass.High);
            comboBoxEnginePriority.Items.Add(ProcessPriorityClass.RealTime);
            comboBoxEnginePriority.Items.Add(ProcessPriorityClass.Idle);
            // Selects by equality with the boxed enum value. A stored value missing from the list
            // leaves no selection, and Save then falls back to BelowNormal.
            comboBoxEnginePriority.SelectedItem=Properties.Settings.Default.engine_priority;

            
            // Order Auto, True, False gives indexes 0, 1, 2, matching the switch in Save.
            comboBoxChessbaseEvals.Items.Add(TriState.Auto);
            comboBoxChessbaseEvals.Items.Add(TriState.True);
            comboBoxChessbaseEvals.Items.Add(TriState.False); 
            comboBoxChessbaseEvals.SelectedItem = Properties.Settings.Default.insert_chessbase_evals;

            // Only "en" and "ru" have items. Any other stored language shows as English, and the
            // SelectedIndexChanged handler this assignment triggers then writes "en" into the
            // settings.
            switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				case "en":
					this.comboBoxLanguage.SelectedIndex = 0;
					break;

				case "ru":
					this.comboBoxLanguage.SelectedIndex = 1;
					break;

				default:
					this.comboBoxLanguage.SelectedIndex = 0;
					break;
			}

            // The same encoding names go into all three boxes in the same order, so each box can
            // select any stored name.
            System.Text.EncodingInfo[] encodings = Encoding.GetEncodings();

            foreach (EncodingInfo encoding in encodings)
            {
                comboBoxPgnCp.Items.Add(encoding.Name);
                comboBoxEcoCp.Items.Add(encoding.Name);
                comboBoxCommentsCp.Items.Add(encoding.Name);
            }

            // Matches by string equality with an encoding name. A name not in the list leaves the
            // box without a selection, and Save reads SelectedItem directly, so a selection must
            // exist before Save runs.
            comboBoxPgnCp.SelectedItem = Properties.Settings.Default.pgn_cp;
            comboBoxEcoCp.SelectedItem = Properties.Settings.Default.eco_cp;
            comboBoxCommentsCp.SelectedItem = Properties.Settings.Default.comments_cp;
            
			// The stored decimal is turned into text, which selects the matching item. For
			// example, 1m becomes "1" and matches; a count typed earlier stays as typed text.
			comboBoxMaxDeepFiles.Text = Properties.Settings.Default.max_deep_db_files.ToString();
            comboBoxMaxDBfiles.Text = Properties.Settings.Default.compiler_db_files.ToString();
            
			// Each stored value must lie within the control's Minimum and Maximum from
			// InitializeComponent, or NumericUpDown throws ArgumentOutOfRangeException. For
			// example, max_games below 2 or hash_size below 16 would stop the form from opening.
			numericUpDownBlunder.Value = Properties.Settings.Default.blunder;
			numericUpDownCacheSize.Value = Properties.Settings.Default.cache_size;
			numericUpDownCommitAfterNgames.Value = Properties.Settings.Default.commit_after_ngames;
			numericUpDownCompilerThreads.Value = Properties.Settings.Default.compiler_threads;
			numericUpDownDBFirstMove.Value = Properties.Settings.Default.first_move_db;
			numericUpDownDeepDepth.Value = Properties.Settings.Default.deep_depth;
			numericUpDownDeepFirstMove.Value = Properties.Settings.Default.deep_first_move;
			numericUpDownDeepMaxGames.Value = Properties.Settings.Default.deep_max_games;
			numericUpDownDeepMaxMoves.Value = Properties.Settings.Default.deep_max_moves;
			numericUpDownDeepMaxPVs.Value = Properties.Settings.Default.deep_max_pvs;
			numericUpDownDeepSkipPlaying.Value = Properties.Settings.Default.deep_skip_self_play;
			numericUpDownDepth.Value = Properties.Settings.Default.depth;
			numericUpDownDiscardRareMoves.Value = Properties.Settings.Default.db_discard_rare_moves;
			numericUpDownFirstMove.Value = Properties.Settings.Default.first_move;
			numericUpDownHashSize.Value = Properties.Settings.Default.hash_size;
			numericUpDownInaccuracy.Value = Properties.Settings.Default.inaccuracy;
			numericUpDownMaxEloDiff.Value = Properties.Settings.Default.max_elo_diff;
			numericUpDownMaxMoves.Value = Properties.Settings.Default.max_moves;
            numericUpDownMaxBestMoves.Value = Properties.Settings.Default.best_moves_number;
            numericUpDownMaxBestMovesOnline.Value = Properties.Settings.Default.best_moves_number_online;
			numericUpDownMaxGames.Value = Properties.Settings.Default.max_games;
			numericUpDownMinElo.Value = Properties.Settings.Default.min_elo;
			numericUpDownMistake.Value = Properties.Settings.Default.mistake;
			numericUpDownMmapSize.Value = Properties.Settings.Default.mmap_size;
			numericUpDownMovetime.Value = Properties.Settings.Default.movetime;
			numericUpDownQuickMoveTime.Value = Properties.Settings.Default.quick_movetime;
			numericUpDownMultiPV.Value = Properties.Settings.Default.multi_pv;
			numericUpDownPositiveCommentsBegin.Value = Properties.Settings.Default.positive_comments_begin;
			numericUpDownPositiveCommentsEnd.Value = Properties.Settings.Default.most_comments_end;
			numericUpDownPuzzleTime.Value = Properties.Settings.Default.arasan_puzzle_time;
			numericUpDownTacticalThreads.Value = Properties.Settings.Default.tactical_threads;
			numericUpDownThreads.Value = Properties.Settings.Default.threads;
			numericUpDownUseMem.Value = Properties.Settings.Default.use_mem;
			numericUpDownVariationDepth.Value = Properties.Settings.Default.variation_max_plies;
			numericUpDownWaitAvoid.Value = Properties.Settings.Default.arasan_wait_avoid;
			numericUpDownWaitBest.Value = Properties.Settings.Default.arasan_wait_best;
			numericUpDownWinLoseScore.Value = Properties.Settings.Default.win_lose_score;
            
			// Text boxes accept any string, empty included, and each TextChanged handler copies it
			// back unchanged.
			textBoxCommentsFile.Text = Properties.Settings.Default.comments;
			textBoxDBFile.Text = Properties.Settings.Default.db_file;
			textBoxDBFile2.Text = Properties.Settings.Default.db_file2;
			textBoxDBFile3.Text = Properties.Settings.Default.db_file3;
			textBoxDBFile4.Text = Properties.Settings.Default.db_file4;
			textBoxDBFile5.Text = Properties.Settings.Default.db_file5;
			textBoxDBFile6.Text = Properties.Settings.Default.db_file6;
			textBoxDBFile7.Text = Properties.Settings.Default.db_file7;
			textBoxDBFile8.Text = Properties.Settings.Default.db_file8;
			textBoxDeepDBFile.Text = Properties.Settings.Default.deep_db_file;
            textBoxEcoFile.Text = Properties.Settings.Default.eco_file;
            textBoxEngine.Text = Properties.Settings.Default.chess_engine;

            checkBoxAdaptiveThresholds.Checked = Properties.Settings.Default.adaptive_threasholds;
			checkBoxDBSearch.Checked = Properties.Settings.Default.db_search;
			checkBoxDBVarEval.Checked = Properties.Settings.Default.db_var_eval;
			checkBoxDeepAnalysis.Checked = Properties.Settings.Default.deep_analysis;
			checkBoxDisplayEvals.Checked = Properties.Settings.Default.display_evals;
			checkBoxEcoDisabled.Checked = Properties.Settings.Default.eco_disabled;
			checkBoxEngineAnalysis.Checked = Properties.Settings.Default.engine_analysis;
			checkBoxVarEval.Checked = Properties.Settings.Default.var_eval;

			// Indexes 0 to 5 cover all six pages in the order InitializeComponent adds them, so
			// each page becomes the selected page once. The final 0 leaves General showing.
			this.tabControlTabs.SelectedIndex = 0;
			this.tabControlTabs.SelectedIndex = 1;
			this.tabControlTabs.SelectedIndex = 2;
			this.tabControlTabs.SelectedIndex = 3;
			this.tabControlTabs.SelectedIndex = 4;
			this.tabControlTabs.SelectedIndex = 5;
			this.tabControlTabs.SelectedIndex = 0;
        }

		/// <summary>
		/// Copies every control into Settings.Default in memory and does not persist; each caller
		/// follows it with Settings.Default.Save. Most fields were already written by change
		/// handlers. This pass also stores deep_first_move and deep_skip_self_play, which have no
		/// handler, and any count typed into the two editable combo boxes.
		/// </summary>
		private void Save() {

            // An index of −1, meaning no selection, lands in default and stores BelowNormal.
            switch (comboBoxEnginePriority.SelectedIndex)
            {
                case 0:
                    Properties.Settings.Default.engine_priority = ProcessPriorityClass.BelowNormal;
                    break;

                case 1:
                    Properties.Settings.Default.engine_priority = ProcessPriorityClass.Normal;
                    break;

                case 2:
                    Properties.Settings.Default.engine_priority = ProcessPriorityClass.AboveNormal;
                    break;

                case 3:
                    Properties.Settings.Default.engine_priority = ProcessPriorityClass.High;
                    break;

                case 4:
                    Properties.Settings.Default.engine_priority = ProcessPriorityClass.RealTime;
                    break;

                case 5:
                    Properties.Settings.Default.engine_priority = ProcessPriorityClass.Idle;
                    break;

                default:
                    Properties.Settings.Default.engine_priority = ProcessPriorityClass.BelowNormal;
                    break;
            }

            // Same index order as the items added in the constructor. No selection stores Auto.
            switch (comboBoxChessbaseEvals.SelectedIndex)
            {
                case 0:
                    Properties.Settings.Default.insert_chessbase_evals = TriState.Auto;
                    break;

                case 1:
                    Properties.Settings.Default.insert_chessbase_evals = TriState.True;
                    break;

                case 2:
                    Properties.Settings.Default.insert_chessbase_evals = TriState.False;
                    break;

                default:
                    Properties.Settings.Default.insert_chessbase_evals = TriState.Auto;
                    break;
            }

            // Index 0 stores "en" and index 1 stores "ru", the same mapping used by the
            // constructor and by comboBoxLanguage_SelectedIndexChanged.
            switch (comboBoxLanguage.SelectedIndex)
            {
                case 0:
                    Properties.Settings.Default.lang = "en";
                    break;

                case 1:
                    Properties.Settings.Default.lang = "ru";
                    break;

                default:
                    Properties.Settings.Default.lang = "en";
                    break;
            }

            // SelectedItem is read without a null check, so each encoding box must have a
            // selection here. The constructor gives it one whenever the stored name is in the
            // list.
            Properties.Settings.Default.pgn_cp = comboBoxPgnCp.SelectedItem.ToString();
            Properties.Settings.Default.eco_cp = comboBoxEcoCp.SelectedItem.ToString();
            Properties.Settings.Default.comments_cp = comboBoxCommentsCp.SelectedItem.ToString();
            
			// The text, chosen or typed, is parsed back into a decimal, which reverses the ToString
			// used in the constructor. The text must be numeric in the current culture.
			Properties.Settings.Default.max_deep_db_files = decimal.Parse(comboBoxMaxDeepFiles.Text);
            Properties.Settings.Default.compiler_db_files = decimal.Parse(comboBoxMaxDBfiles.Text);
            
			// NumericUpDown keeps Value within its range, so these copies need no checks of their
			// own.
			Properties.Settings.Default.blunder = numericUpDownBlunder.Value;
			Properties.Settings.Default.cache_size = numericUpDownCacheSize.Value;
			Properties.Settings.Default.commit_after_ngames = numericUpDownCommitAfterNgames.Value;
			Properties.Settings.Default.compiler_threads = numericUpDownCompilerThreads.Value;
			Properties.Settings.Default.first_move_db = numericUpDownDBFirstMove.Value;
			Properties.Settings.Default.deep_depth = numericUpDownDeepDepth.Value;
			Properties.Settings.Default.deep_first_move = numericUpDownDeepFirstMove.Value;
			Properties.Settings.Default.deep_max_games = numericUpDownDeepMaxGames.Value;
			Properties.Settings.Default.deep_max_moves = numericUpDownDeepMaxMoves.Value;
			Properties.Settings.Default.deep_max_pvs = numericUpDownDeepMaxPVs.Value;
			Properties.Settings.Default.deep_skip_self_play = numericUpDownDeepSkipPlaying.Value;
			Properties.Settings.Default.depth = numericUpDownDepth.Value;
			Properties.Settings.Default.db_discard_rare_moves = numericUpDownDiscardRareMoves.Value;
			Properties.Settings.Default.first_move = numericUpDownFirstMove.Value;
			Properties.Settings.Default.hash_size = numericUpDownHashSize.Value;
			Properties.Settings.Default.inaccuracy = numericUpDownInaccuracy.Value;
			Properties.Settings.Default.max_elo_diff = numericUpDownMaxEloDiff.Value;
			Properties.Settings.Default.max_moves = numericUpDownMaxMoves.Value;
            Properties.Settings.Default.best_moves_number = numericUpDownMaxBestMoves.Value;
            Properties.Settings.Default.best_moves_number_online = numericUpDownMaxBestMovesOnline.Value;
			Properties.Settings.Default.max_games = numericUpDownMaxGames.Value;
			Properties.Settings.Default.min_elo = numericUpDownMinElo.Value;
			Properties.Settings.Default.mistake = numericUpDownMistake.Value;
			Properties.Settings.Default.mmap_size = numericUpDownMmapSize.Value;
			Properties.Settings.Default.movetime = numericUpDownMovetime.Value;
			Properties.Settings.Default.quick_movetime = numericUpDownQuickMoveTime.Value;
			Properties.Settings.Default.multi_pv = numericUpDownMultiPV.Value;
			Properties.Settings.Default.positive_comments_begin = numericUpDownPositiveCommentsBegin.Value;
			Properties.Settings.Default.most_comments_end = numericUpDownPositiveCommentsEnd.Value;
			Properties.Settings.Default.arasan_puzzle_time = numericUpDownPuzzleTime.Value;
			Properties.Settings.Default.tactical_threads = numericUpDownTacticalThreads.Value;
			Properties.Settings.Default.threads = numericUpDownThreads.Value;
			Properties.Settings.Default.use_mem = numericUpDownUseMem.Value;
			Properties.Settings.Default.variation_max_plies = numericUpDownVariationDepth.Value;
			Properties.Settings.Default.arasan_wait_avoid = numericUpDownWaitAvoid.Value;
			Properties.Settings.Default.arasan_wait_best = numericUpDownWaitBest.Value;
			Properties.Settings.Default.win_lose_score = numericUpDownWinLoseScore.Value;
            
			// Paths are stored exactly as shown, empty strings included; the database defaults
			// clear them to empty.
			Properties.Settings.Default.comments = textBoxCommentsFile.Text;
			Properties.Settings.Default.db_file = textBoxDBFile.Text;
			Properties.Settings.Default.db_file2 = textBoxDBFile2.Text;
			Properties.Settings.Default.db_file3 = textBoxDBFile3.Text;
			Properties.Settings.Default.db_file4 = textBoxDBFile4.Text;
			Properties.Settings.Default.db_file5 = textBoxDBFile5.Text;
			Properties.Settings.Default.db_file6 = textBoxDBFile6.Text;
			Properties.Settings.Default.db_file7 = textBoxDBFile7.Text;
			Properties.Settings.Default.db_file8 = textBoxDBFile8.Text;
			Properties.Settings.Default.deep_db_file = textBoxDeepDBFile.Text;
            Properties.Settings.Default.eco_file = textBoxEcoFile.Text;
			Properties.Settings.Default.chess_engine = textBoxEngine.Text;
			
			Properties.Settings.Default.adaptive_threasholds = checkBoxAdaptiveThresholds.Checked;
			Properties.Settings.Default.db_search = checkBoxDBSearch.Checked;
			Properties.Settings.Default.db_var_eval = checkBoxDBVarEval.Checked;
			Properties.Settings.Default.deep_analysis = checkBoxDeepAnalysis.Checked;
			Properties.Settings.Default.display_evals = checkBoxDisplayEvals.Checked;
			Properties.Settings.Default.eco_disabled = checkBoxEcoDisabled.Checked;
			Properties.Settings.Default.engine_analysis = checkBoxEngineAnalysis.Checked;
			Properties.Settings.Default.var_eval = checkBoxVarEval.Checked;
		}
		
		/// <summary>
		/// Resets the Engine, Database, Deep and engine-test pages, while General-page and compiler
		/// controls keep their values. Every assignment goes through a control, so the change
		/// handlers copy the new values into Settings.Default at once. Nothing is persisted until
		/// an OK handler calls Settings.Default.Save, and Cancel's Reload discards the values.
		/// </summary>
		private void Default() {
			// Runs before Program.proc_number, free_mem and engine_path are read below.
			Program.AutoConfig();

			this.checkBoxEngineAnalysis.Checked=true;
			this.numericUpDownThreads.Value=Program.proc_number;
			// Hash size is capped at 1024: free_mem 3000 gives 1024, and free_mem 512 gives 512.
			// The control accepts only 16 to 131072, so the result must also be at least 16.
			if(Program.free_mem > 1024)
				numericUpDownHashSize.Value = 1024;
			else
				numericUpDownHashSize.Value = (decimal)Program.free_mem;
			// Assigning the enum value selects the matching item and fires SelectedIndexChanged,
			// which stores it.
			this.comboBoxEnginePriority.SelectedItem=ProcessPriorityClass.BelowNormal;
			this.numericUpDownTacticalThreads.Value=0;
			this.textBoxEngine.Text=Program.engine_path;
			this.numericUpDownMovetime.Value=5;
			this.numericUpDownQuickMoveTime.Value = 3;
			this.numericUpDownDepth.Value=24;
			this.numericUpDownMultiPV.Value=1;
			this.numericUpDownVariationDepth.Value=16;
			this.numericUpDownFirstMove.Value=1;
			// The thresholds are set to 0.3, 1.0 and 2.0. Each fits its control's range: 0 to 2
			// for inaccuracy, and 0 to 4 for mistake and blunder.
			this.numericUpDownInaccuracy.Value=(decimal)0.3;
			this.numericUpDownMistake.Value=(decimal)1.0;
			this.numericUpDownBlunder.Value=(decimal)2.0;
			this.numericUpDownWinLoseScore.Value=(decimal)1.75;
			this.numericUpDownPositiveCommentsBegin.Value=(decimal)1.0;
			this.numericUpDownPositiveCommentsEnd.Value=(decimal)6.0;
			this.checkBoxAdaptiveThresholds.Checked=false;
			this.checkBoxDisplayEvals.Checked=false;
			this.checkBoxVarEval.Checked=false;
            this.comboBoxChessbaseEvals.SelectedItem = TriState.Auto;

            this.checkBoxDBSearch.Checked=false;
			this.numericUpDownDiscardRareMoves.Value=5; //per cents
			// Empty text clears all eight database paths in the settings through their TextChanged
			// handlers.
			this.textBoxDBFile.Text="";
			this.textBoxDBFile2.Text="";
			this.textBoxDBFile3.Text="";
			this.textBoxDBFile4.Text="";
			this.textBoxDBFile5.Text="";
			this.textBoxDBFile6.Text="";
			this.textBoxDBFile7.Text="";
			this.textBoxDBFile8.Text="";
			this.checkBoxDBVarEval.Checked=false;
			this.numericUpDownDBFirstMove.Value=1;
			this.checkBoxDeepAnalysis.Checked=false;
			// Selects a list item only when the resource-loaded items contain the string "1".
			this.comboBoxMaxDeepFiles.SelectedItem="1";
			// A bare file name, stored exactly as given.
			this.textBoxDeepDBFile.Text="deep.db";
			this.numericUpDownDeepMaxGames.Value=10;
			this.numericUpDownDeepMaxPVs.Value=5;
			this.numericUpDownDeepMaxMoves.Value=40;
			this.numericUpDownDeepDepth.Value=10;
			this.numericUpDownDeepFirstMove.Value=10;
			this.numericUpDownDeepSkipPlaying.Value=10;

			this.checkBoxDeepAnalysis.Checked=false;
			this.comboBoxMaxDeepFiles.SelectedItem="1";
			this.textBoxDeepDBFile.Text="deep.db";
			this.numericUpDownDeepMaxGames.Value=10;
			this.numericUpDownDeepMaxPVs.Value=5;
			this.numericUpDownDeepMaxMoves.Value=40;
			this.numericUpDownDeepDepth.Value=10;
			this.numericUpDownDeepFirstMove.Value=10;
			this.numericUpDownDeepSkipPlaying.Value=10;

			// Engine-test defaults are 60, 1 and 5. Each control keeps the default range of 0 to
			// 100 because InitializeComponent sets no bounds for them.
			this.numericUpDownPuzzleTime.Value=60;
			this.numericUpDownWaitBest.Value=1;
			this.numericUpDownWaitAvoid.Value=5;


		}

		/// <summary>
		/// Save fills the in-memory settings and Settings.Default.Save then writes them out. In the
		/// other order, the values that only Save copies would be missing from what is persisted.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e) {
			this.Save();
			chessgame_analyzer.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Only an existing .exe can be picked. On Cancel, the text box and the setting keep their
		/// old value.
		/// </summary>
		private void buttonEngineBrowse_Click(object sender, System.EventArgs e) {
			// The default label is written first, but C# matches case labels regardless of their
			// order, so only "ru" gets the Russian texts.
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select UCI-compatable chess engine";
					this.openFileDialog.Filter="Chess engine (.exe)|*.exe";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите шахматный движок";
					this.openFileDialog.Filter="Шахматный движок (.exe)|*.exe";
					break;
			}
			this.openFileDialog.DefaultExt="exe";
			// InitialDirectory only sets the folder the dialog opens in. RestoreDirectory puts the
			// process's working directory back afterwards.
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			// Clearing FileName stops the previous pick from pre-filling the name field.
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				// Setting Text fires textBoxEngine_TextChanged, which stores the path in
				// chess_engine.
				this.textBoxEngine.Text=this.openFileDialog.FileName;				
			}
		}

		/// <summary>
		/// The cast holds because every item is a boxed ProcessPriorityClass. During construction
		/// this handler writes back the value just loaded.
		/// </summary>
		private void comboBoxEnginePriority_SelectedIndexChanged(object sender, System.EventArgs e) {
            Properties.Settings.Default.engine_priority=(ProcessPriorityClass)comboBoxEnginePriority.SelectedItem;		
		}

		private void buttonAutoDetect_Click(object sender, System.EventArgs e) {
            // Program.engine_path is cleared first, so the value read back below is whatever
            // AutoConfig sets. The result goes into the text box, whose TextChanged handler
            // stores it, so that Save() keeps it.
            Program.engine_path = "";
			Program.AutoConfig();
            this.textBoxEngine.Text = Program.engine_path;

		}

		/// <summary>
		/// Items are boxed TriState values, so the cast matches what was added in the constructor.
		/// </summary>
		private void comboBoxChessbaseEvals_SelectedIndexChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.insert_chessbase_evals=(TriState)comboBoxChessbaseEvals.SelectedItem;
		}

		/// <summary>
		/// Sets the setting and Program.lang together, so code reading Program.lang sees the change
		/// before any Save. This form keeps its current texts, because the cultures are set only in
		/// its constructor.
		/// </summary>
		private void comboBoxLanguage_SelectedIndexChanged(object sender, System.EventArgs e) {
			switch (comboBoxLanguage.SelectedIndex) {
				case 0:
					chessgame_analyzer.Properties.Settings.Default.lang="en";
					Program.lang="en";
					break;
				
				case 1:
					chessgame_analyzer.Properties.Settings.Default.lang="ru";
					Program.lang="ru";
					break;
				
				default:
					chessgame_analyzer.Properties.Settings.Default.lang="en";
					Program.lang="en";
					break;
			}
		}

		/// <summary>
		/// The cast holds because the items are encoding-name strings.
		/// </summary>
		private void comboBoxPgnCp_SelectedIndexChanged(object sender, System.EventArgs e) {
			//PGN Codepage
            Properties.Settings.Default.pgn_cp = (string)comboBoxPgnCp.SelectedItem;
		}

		/// <summary>
		/// Runs Save and then persists. The button's DialogResult is OK, so a modal dialog closes
		/// after this handler returns.
		/// </summary>
		private void buttonGeneralOK_Click(object sender, System.EventArgs e) {
			//General OK
			this.Save();
			chessgame_analyzer.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Picks an existing .pgn file; the path reaches eco_file through textBoxEcoFile's
		/// TextChanged handler.
		/// </summary>
		private void buttonBrowseEcoFile_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select ECO file";
					this.openFileDialog.Filter="ECO file (.pgn)|*.pgn";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите ECO файл";
					this.openFileDialog.Filter="ECO файл (.pgn)|*.pgn";
					break;
			}
			this.openFileDialog.DefaultExt="pgn";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxEcoFile.Text=this.openFileDialog.FileName;				
			}
		}

		private void comboBoxEcoCp_SelectedIndexChanged(object sender, System.EventArgs e) {
			//ECO Codepage
            Properties.Settings.Default.eco_cp = (string)comboBoxEcoCp.SelectedItem;
		}

		/// <summary>
		/// Picks an existing .txt file; the path reaches the comments setting through
		/// textBoxCommentsFile's handler.
		/// </summary>
		private void buttonBrowseCommentsFile_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title = "Select Comments file";
					this.openFileDialog.Filter = "Comments file (.txt)|*.txt";
					break;

				case "ru":
					this.openFileDialog.Title = "Выберите шаблон аннотаций";
					this.openFileDialog.Filter = "Файл шаблона (.txt)|*.txt";
					break;
			}
			this.openFileDialog.DefaultExt="txt";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxCommentsFile.Text=this.openFileDialog.FileName;				
			}
		}

		private void comboBoxCommentsFileEncoding_SelectedIndexChanged(object sender, System.EventArgs e) {
			//Comments Codepage
            Properties.Settings.Default.comments_cp = (string)comboBoxCommentsCp.SelectedItem;
		}

		/// <summary>
		/// The eight database browse handlers differ only in their title and target box. Each
		/// requires an existing .db file and stores the choice through that box's TextChanged
		/// handler.
		/// </summary>
		private void buttonBrowseDBFile_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select the first SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите первый файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDBFile.Text=this.openFileDialog.FileName;				
			}
		}

		/// <summary>
		/// Same steps as the first database handler, filling the second path box.
		/// </summary>
		private void buttonBrowseDBFile2_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select the second SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите второй файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDBFile2.Text=this.openFileDialog.FileName;				
			}
		}

		private void buttonBrowseDBFile3_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select the third SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите третий файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDBFile3.Text=this.openFileDialog.FileName;				
			}
		}

		private void buttonBrowseDBFile4_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select the fourth SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите четвертый файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDBFile4.Text=this.openFileDialog.FileName;				
			}
		}

		private void buttonBrowseDBFile5_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select the fifth SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите пятый файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDBFile5.Text=this.openFileDialog.FileName;				
			}
		}

		private void buttonBrowseDBFile6_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select the sixth SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите шестой файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDBFile6.Text=this.openFileDialog.FileName;				
			}
		}

		private void buttonBrowseDBFile7_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select the seventh SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите седьмой файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDBFile7.Text=this.openFileDialog.FileName;				
			}
		}

		/// <summary>
		/// Same steps again for the eighth and last path box.
		/// </summary>
		private void buttonBrowseDBFile8_Click(object sender, System.EventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select the eighth SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите восьмой файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			this.openFileDialog.CheckFileExists=true;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDBFile8.Text=this.openFileDialog.FileName;				
			}
		}

		/// <summary>
		/// Browses for the deep-analysis database, which may be a file that does not exist yet.
		/// </summary>
		private void buttonDeepDBBrowse_Click(object sender, System.EventArgs e)
		{
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					this.openFileDialog.Title="Select or create the first SQLite database file";
					this.openFileDialog.Filter="SQLite database file (.db)|*.db";
					break;
				
				case "ru":
					this.openFileDialog.Title="Выберите или создайте перый файл базы данных SQLite";
					this.openFileDialog.Filter="Файл базы данных (.db)|*.db";
					break;
			}
			this.openFileDialog.DefaultExt="db";
			this.openFileDialog.InitialDirectory=Program.base_dir;
			this.openFileDialog.RestoreDirectory=true;
			this.openFileDialog.FileName="";
			// Set to false here, unlike the other browse handlers, so that a new file name is
			// accepted. Every other handler sets it back to true before its own dialog opens.
			this.openFileDialog.CheckFileExists=false;
			if (this.openFileDialog.ShowDialog()==DialogResult.OK) {
				this.textBoxDeepDBFile.Text=this.openFileDialog.FileName;				
			}
		}
		/// <summary>
		/// Same save-then-persist pair as the other OK handlers.
		/// </summary>
		private void buttonDeepOk_Click(object sender, System.EventArgs e) {
			this.Save();
			chessgame_analyzer.Properties.Settings.Default.Save();
		}

		private void buttonDatabaseOk_Click(object sender, System.EventArgs e) {
			this.Save();
			chessgame_analyzer.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Sets the same engine-page values as the first block of Default, without touching the
		/// other pages.
		/// </summary>
		private void buttonEngineDefault_Click(object sender, System.EventArgs e) {
			Program.AutoConfig();

			this.checkBoxEngineAnalysis.Checked=true;
			this.numericUpDownThreads.Value=Program.proc_number;
			if(Program.free_mem > 1024)
				numericUpDownHashSize.Value = 1024;
			else
				numericUpDownHashSize.Value = (decimal)Program.free_mem;
			this.comboBoxEnginePriority.SelectedItem=ProcessPriorityClass.BelowNormal;
			this.numericUpDownTacticalThreads.Value=0;
			this.textBoxEngine.Text=Program.engine_path;
			this.numericUpDownMovetime.Value=5;
			this.numericUpDownQuickMoveTime.Value = 3;
			this.numericUpDownDepth.Value=24;
			this.numericUpDownMultiPV.Value=1;
			this.numericUpDownVariationDepth.Value=16;
			this.numericUpDownFirstMove.Value=1;
			this.numericUpDownInaccuracy.Value=(decimal)0.3;
			this.numericUpDownMistake.Value=(decimal)1.0;
			this.numericUpDownBlunder.Value=(decimal)2.0;
			this.numericUpDownWinLoseScore.Value=(decimal)1.75;
			this.numericUpDownPositiveCommentsBegin.Value=(decimal)1.0;
			this.numericUpDownPositiveCommentsEnd.Value=(decimal)6.0;
			this.checkBoxAdaptiveThresholds.Checked=false;
			this.checkBoxDisplayEvals.Checked=false;
			this.checkBoxVarEval.Checked=false;
			this.comboBoxChessbaseEvals.SelectedItem = TriState.Auto;
		}

		
		/// <summary>
		/// Sets the same database-page values as Default; the paths are cleared through their
		/// TextChanged handlers.
		/// </summary>
		private void buttonDatabaseDefault_Click(object sender, System.EventArgs e) {
			this.checkBoxDBSearch.Checked=false;
			this.numericUpDownDiscardRareMoves.Value=5; //per cents
			this.textBoxDBFile.Text="";
			this.textBoxDBFile2.Text="";
			this.textBoxDBFile3.Text="";
			this.textBoxDBFile4.Text="";
			this.textBoxDBFile5.Text="";
			this.textBoxDBFile6.Text="";
			this.textBoxDBFile7.Text="";
			this.textBoxDBFile8.Text="";
			this.checkBoxDBVarEval.Checked=false;
			this.numericUpDownDBFirstMove.Value=1;
		}

		/// <summary>
		/// Sets the same deep-page values as Default. The first-move and skip boxes have no
		/// handlers, so their defaults reach the settings only through Save.
		/// </summary>
		private void buttonDeepDefault_Click(object sender, System.EventArgs e) {
			this.checkBoxDeepAnalysis.Checked=false;
			this.comboBoxMaxDeepFiles.SelectedItem="1";
			this.textBoxDeepDBFile.Text="deep.db";
			this.numericUpDownDeepMaxGames.Value=10;
			this.numericUpDownDeepMaxPVs.Value=5;
			this.numericUpDownDeepMaxMoves.Value=40;
			this.numericUpDownDeepDepth.Value=10;
			this.numericUpDownDeepFirstMove.Value=10;
			this.numericUpDownDeepSkipPlaying.Value=10;
		}

		/// <summary>
		/// Resets four pages through Default, not only the General page that this button sits on.
		/// </summary>
		private void buttonGeneralDefault_Click(object sender, System.EventArgs e) {
			this.Default();
		}

		/// <summary>
		/// Passes the project page address to Process.Start. "ru" gets the Russian page and any
		/// other language gets the English one.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			switch (chessgame_analyzer.Properties.Settings.Default.lang) {
				default:
					System.Diagnostics.Process.Start("http://chessgame-analyzer.example/");
					break;

				case "ru":
					System.Diagnostics.Process.Start("http://chessgame-analyzer.example/index-ru.html");
					break;
			}
		}
		
		/// <summary>
		/// Each of these change handlers copies one control into its setting in memory only;
		/// persisting waits for an OK handler. The movetime control accepts 1 to 65535.
		/// </summary>
		private void numericUpDownMovetime_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.movetime=numericUpDownMovetime.Value;
		}

		/// <summary>
		/// The depth control accepts 1 to 255.
		/// </summary>
		private void numericUpDownDepth_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.depth=numericUpDownDepth.Value;
		}

		private void numericUpDownMultiPV_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.multi_pv=numericUpDownMultiPV.Value;
		}

		private void numericUpDownVariationDepth_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.variation_max_plies=numericUpDownVariationDepth.Value;
		}

		private void numericUpDownFirstMove_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.first_move=numericUpDownFirstMove.Value;
		}

		/// <summary>
		/// The threads control accepts 0 to 255. Default fills it from Program.proc_number.
		/// </summary>
		private void numericUpDownThreads_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.threads=numericUpDownThreads.Value;
		}

		/// <summary>
		/// The hash-size control accepts 16 to 131072.
		/// </summary>
		private void numericUpDownHashSize_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.hash_size=numericUpDownHashSize.Value;
		}

		/// <summary>
		/// The tactical-threads control accepts 0 to 128; Default sets it to 0.
		/// </summary>
		private void numericUpDownTacticalThreads_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.tactical_threads=numericUpDownTacticalThreads.Value;						
		}

		/// <summary>
		/// Two decimal places in steps of 0.05, range 0 to 2; for example, one click up from 0.30
		/// gives 0.35.
		/// </summary>
		private void numericUpDownInaccuracy_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.inaccuracy=numericUpDownInaccuracy.Value;
		}

		private void numericUpDownMistake_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.mistake=numericUpDownMistake.Value;
		}

		private void numericUpDownBlunder_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.blunder=numericUpDownBlunder.Value;
		}

		private void numericUpDownWinLoseScore_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.win_lose_score=numericUpDownWinLoseScore.Value;
		}

		/// <summary>
		/// Range 0 to 255 in steps of 0.05. It is stored in positive_comments_begin, while the
		/// paired end box writes most_comments_end.
		/// </summary>
		private void numericUpDownPositiveCommentsBegin_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.positive_comments_begin=numericUpDownPositiveCommentsBegin.Value;
		}

		private void numericUpDownPositiveCommentsEnd_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.most_comments_end=numericUpDownPositiveCommentsEnd.Value;
		}

		private void checkBoxEngineAnalysis_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.engine_analysis=checkBoxEngineAnalysis.Checked;
		}

		private void checkBoxAdaptiveThresholds_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.adaptive_threasholds=checkBoxAdaptiveThresholds.Checked;
		}

		private void checkBoxDisplayEvals_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.display_evals=checkBoxDisplayEvals.Checked;
		}

		private void checkBoxVarEval_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.var_eval=checkBoxVarEval.Checked;
		}

		/// <summary>
		/// TextChanged fires on every keystroke, so the setting follows partial text while a path
		/// is being typed.
		/// </summary>
		private void textBoxEcoFile_TextChanged(object sender, System.EventArgs e) {
            Properties.Settings.Default.eco_file = textBoxEcoFile.Text;
		}

		private void checkBoxEcoDisabled_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.eco_disabled=checkBoxEcoDisabled.Checked;
		}

		private void textBoxCommentsFile_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.comments=textBoxCommentsFile.Text;
		}

		/// <summary>
		/// This box keeps the default range of 0 to 100 because InitializeComponent sets no bounds
		/// for it; the designer value is 90.
		/// </summary>
		private void numericUpDownUseMem_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.use_mem=numericUpDownUseMem.Value;
		}

		/// <summary>
		/// Range 0 to 1000000000 in steps of 1000.
		/// </summary>
		private void numericUpDownCacheSize_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.cache_size=numericUpDownCacheSize.Value;
		}

		/// <summary>
		/// Steps of 1000000, with the maximum set in InitializeComponent.
		/// </summary>
		private void numericUpDownMmapSize_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.mmap_size=numericUpDownMmapSize.Value;
		}

		private void checkBoxDBSearch_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_search=checkBoxDBSearch.Checked;
		}

		/// <summary>
		/// Range 0 to 100, since no bounds are set; Default puts it at 5.
		/// </summary>
		private void numericUpDownDiscardRareMoves_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_discard_rare_moves=numericUpDownDiscardRareMoves.Value;
		}

		private void checkBoxDBVarEval_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_var_eval=checkBoxDBVarEval.Checked;
		}

		private void numericUpDownDBFirstMove_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.first_move_db=numericUpDownDBFirstMove.Value;
		}

		/// <summary>
		/// The eight path handlers store their text unchanged, so an empty box stores an empty
		/// string.
		/// </summary>
		private void textBoxDBFile_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_file=textBoxDBFile.Text;
		}

		private void textBoxDBFile2_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_file2=textBoxDBFile2.Text;
		}

		private void textBoxDBFile3_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_file3=textBoxDBFile3.Text;
		}

		private void textBoxDBFile4_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_file4=textBoxDBFile4.Text;
		}

		private void textBoxDBFile5_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_file5=textBoxDBFile5.Text;
		}

		private void textBoxDBFile6_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_file6=textBoxDBFile6.Text;
		}

		private void textBoxDBFile7_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_file7=textBoxDBFile7.Text;
		}

		private void textBoxDBFile8_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.db_file8=textBoxDBFile8.Text;
		}

		private void checkBoxDeepAnalysis_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.deep_analysis=checkBoxDeepAnalysis.Checked;
		}

		private void textBoxDeepDBFile_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.deep_db_file=textBoxDeepDBFile.Text;
		}

		/// <summary>
		/// Range 1 to 1000.
		/// </summary>
		private void numericUpDownDeepMaxGames_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.deep_max_games=numericUpDownDeepMaxGames.Value;
		}

		/// <summary>
		/// Range 1 to 10.
		/// </summary>
		private void numericUpDownDeepMaxPVs_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.deep_max_pvs=numericUpDownDeepMaxPVs.Value;
		}

		/// <summary>
		/// Minimum 10, with the default maximum of 100.
		/// </summary>
		private void numericUpDownDeepMaxMoves_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.deep_max_moves=numericUpDownDeepMaxMoves.Value;
		}

		/// <summary>
		/// Minimum 1, with the default maximum of 100.
		/// </summary>
		private void numericUpDownDeepDepth_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.deep_depth=numericUpDownDeepDepth.Value;
		}

		/// <summary>
		/// Also reached when Browse, Auto detect or an engine default sets the text, since each of
		/// them assigns Text.
		/// </summary>
		private void textBoxEngine_TextChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.chess_engine=textBoxEngine.Text;
		}

		private void buttonTestOk_Click(object sender, System.EventArgs e) {
			this.Save();
			chessgame_analyzer.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Sets only the three engine-test values, the same ones Default uses.
		/// </summary>
		private void buttonTestDefault_Click(object sender, System.EventArgs e) {
			this.numericUpDownPuzzleTime.Value=60;
			this.numericUpDownWaitBest.Value=1;
			this.numericUpDownWaitAvoid.Value=5;
		}


		private void numericUpDownPuzzleTime_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.arasan_puzzle_time=numericUpDownPuzzleTime.Value;
		}

		private void numericUpDownWaitBest_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.arasan_wait_best=numericUpDownWaitBest.Value;
		}

		private void numericUpDownWaitAvoid_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.arasan_wait_avoid=numericUpDownWaitAvoid.Value;
		}

		private void button3_Click(object sender, System.EventArgs e) {
			this.Save();
			chessgame_analyzer.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Resets the DB compiler page: file count "1", 20 moves, commit after 100000 games,
		/// minimum Elo 2300, maximum Elo difference 200 and one thread. Each value is stored
		/// through its control's handler.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) {
			Program.AutoConfig();
			// Selects a list item only when the resource-loaded items contain the string "1".
			this.comboBoxMaxDBfiles.SelectedItem = "1";
			this.numericUpDownMaxMoves.Value = 20;
			this.numericUpDownCommitAfterNgames.Value = 100000;
			this.numericUpDownMinElo.Value = 2300;
			this.numericUpDownMaxEloDiff.Value = 200;
			this.numericUpDownCompilerThreads.Value = 1;
		}

		/// <summary>
		/// Minimum 10, with the default maximum of 100.
		/// </summary>
		private void numericUpDownMaxMoves_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.max_moves=numericUpDownMaxMoves.Value;
		}

		/// <summary>
		/// Range 0 to 100000000 in steps of 1000.
		/// </summary>
		private void numericUpDownCommitAfterNgames_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.commit_after_ngames=numericUpDownCommitAfterNgames.Value;
		}

		/// <summary>
		/// Range 0 to 4000.
		/// </summary>
		private void numericUpDownMinElo_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.min_elo=numericUpDownMinElo.Value;
		}

		private void numericUpDownMaxEloDiff_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.max_elo_diff=numericUpDownMaxEloDiff.Value;
		}

		/// <summary>
		/// Wired to numericUpDownCompilerThreads in InitializeComponent; range 0 to 255.
		/// </summary>
		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.compiler_threads=numericUpDownCompilerThreads.Value;
		}

		private void linkLabelArasan_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			Process.Start("https://www.arasanchess.org/testsuite.shtml");
		}

		private void linkLabelDBdownload_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			Process.Start("https://drive.google.com/file/d/1m5YMAPJnuItbGhcYK9kK2b9SJbdPAniv/view?usp=sharing");
		}

		/// <summary>
		/// Fires only when an item is picked from the list. SelectedItem is then a resource string
		/// that decimal.Parse reads in the current culture, so "4" gives 4.
		/// </summary>
		private void comboBoxMaxDeepFiles_SelectedIndexChanged(object sender, System.EventArgs e) {
			//Max Deep Files 
			Properties.Settings.Default.max_deep_db_files=decimal.Parse(comboBoxMaxDeepFiles.SelectedItem.ToString());
		}

		/// <summary>
		/// Same parse as the deep-files handler, writing compiler_db_files.
		/// </summary>
		private void comboBoxMaxDBfiles_SelectedIndexChanged(object sender, System.EventArgs e) {
			//Max DB files
			Properties.Settings.Default.compiler_db_files=decimal.Parse(comboBoxMaxDBfiles.SelectedItem.ToString());
		}

		/// <summary>
		/// Range 2 to 100000; a stored value below 2 cannot be loaded.
		/// </summary>
		private void numericUpDownMaxGames_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.max_games=numericUpDownMaxGames.Value;
		}

		/// <summary>
		/// Range 1 to 65535.
		/// </summary>
		private void numericUpDownQuickMoveTime_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.quick_movetime=numericUpDownQuickMoveTime.Value;
		}

		/// <summary>
		/// Range 0 to 100, since no bounds are set; the designer value is 20.
		/// </summary>
		private void numericUpDownMaxBestMoves_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.best_moves_number=numericUpDownMaxBestMoves.Value;
		}

		private void numericUpDownMaxBestMovesOnline_ValueChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.best_moves_number_online=numericUpDownMaxBestMovesOnline.Value;
		}

		/// <summary>
		/// A form shown with ShowDialog is not disposed when it closes, so Dispose is called here
		/// once the dialog returns.
		/// </summary>
		private void buttonEngineOptions_Click(object sender, System.EventArgs e) {
			//open additional ChessEngineOptions form
			ChessEngineOptions opt = new ChessEngineOptions();
			opt.ShowDialog();
			opt.Dispose();
		}

		private void tabControlTabs_TabIndexChanged(object sender, System.EventArgs e) {
			this.Parent.Refresh();
		}

		/// <summary>
		/// The controls wrote their changes into the settings as they were made, so the saved
		/// values are read back, and the language with them.
		/// </summary>
		private void buttonGeneralCancel_Click(object sender, System.EventArgs e) {
			Properties.Settings.Default.Reload();
			Program.lang = Properties.Settings.Default.lang;
		}

		/// <summary>
		/// Releases the container's components, here toolTip1, only on an explicit dispose.
		/// base.Dispose releases the controls in the form's Controls collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control and places it in a TableLayoutPanel cell given as column, then row.
		/// It loads texts, sizes and layout from the resources for the current UI culture. Each
		/// change handler is wired after that control's designer value, so designer values do not
		/// reach the settings. Layout is suspended and numeric boxes are held in BeginInit until
		/// all properties are set. A decimal built from int[] {5, 0, 0, 131072} is 0.05, because
		/// 131072 sets a scale of 2; {3, 0, 0, 65536} is 0.3.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserSettings));
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
			this.labelMmapSize = new System.Windows.Forms.Label();
			this.numericUpDownMmapSize = new System.Windows.Forms.NumericUpDown();
			this.labelMmapIO = new System.Windows.Forms.Label();
			this.label4Kpages = new System.Windows.Forms.Label();
			this.numericUpDownCacheSize = new System.Windows.Forms.NumericUpDown();
			this.labelCacheSize = new System.Windows.Forms.Label();
			this.labelUseMem = new System.Windows.Forms.Label();
			this.numericUpDownUseMem = new System.Windows.Forms.NumericUpDown();
			this.labelPercOfFreeMem = new System.Windows.Forms.Label();
			this.labelSqliteDbSettings = new System.Windows.Forms.Label();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.numericUpDownMaxGames = new System.Windows.Forms.NumericUpDown();
			this.labelMaxGames = new System.Windows.Forms.Label();
			this.labelEcoFile = new System.Windows.Forms.Label();
			this.textBoxEcoFile = new System.Windows.Forms.TextBox();
			this.labelCommentsFile = new System.Windows.Forms.Label();
			this.textBoxCommentsFile = new System.Windows.Forms.TextBox();
			this.buttonBrowseCommentsFile = new System.Windows.Forms.Button();
			this.buttonBrowseEcoFile = new System.Windows.Forms.Button();
			this.labelLanguage = new System.Windows.Forms.Label();
			this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
			this.linkLabelNornetra = new System.Windows.Forms.LinkLabel();
			this.comboBoxEcoCp = new System.Windows.Forms.ComboBox();
			this.labelEcoCp = new System.Windows.Forms.Label();
			this.comboBoxPgnCp = new System.Windows.Forms.ComboBox();
			this.labelPgnCp = new System.Windows.Forms.Label();
			this.comboBoxCommentsCp = new System.Windows.Forms.ComboBox();
			this.labelCommentsFileEncoding = new System.Windows.Forms.Label();
			this.checkBoxEcoDisabled = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
			this.buttonGeneralDefault = new System.Windows.Forms.Button();
			this.buttonGeneralOK = new System.Windows.Forms.Button();
			this.buttonGeneralCancel = new System.Windows.Forms.Button();
			this.tabPageDeep = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxDeepAnalysis = new System.Windows.Forms.CheckBox();
			this.labelDeepMaxPV = new System.Windows.Forms.Label();
			this.labelDeepGame = new System.Windows.Forms.Label();
			this.labelDeepExplanation = new System.Windows.Forms.Label();
			this.numericUpDownDeepSkipPlaying = new System.Windows.Forms.NumericUpDown();
			this.labelMaxDeepDBFiles = new System.Windows.Forms.Label();
			this.numericUpDownDeepDepth = new System.Windows.Forms.NumericUpDown();
			this.labelDeepDepth = new System.Windows.Forms.Label();
			this.labelDeepMaxMoves = new System.Windows.Forms.Label();
			this.labelDeepSkip = new System.Windows.Forms.Label();
			this.labelDeepMaxPVs = new System.Windows.Forms.Label();
			this.labelFirstDeepDBFile = new System.Windows.Forms.Label();
			this.numericUpDownDeepMaxMoves = new System.Windows.Forms.NumericUpDown();
			this.comboBoxMaxDeepFiles = new System.Windows.Forms.ComboBox();
			this.textBoxDeepDBFile = new System.Windows.Forms.TextBox();
			this.buttonDeepDBBrowse = new System.Windows.Forms.Button();
			this.numericUpDownDeepMaxPVs = new System.Windows.Forms.NumericUpDown();
			this.labelDeepGames = new System.Windows.Forms.Label();
			this.labelDeepMaxGames = new System.Windows.Forms.Label();
			this.numericUpDownDeepMaxGames = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownDeepFirstMove = new System.Windows.Forms.NumericUpDown();
			this.labelDeepFirstMove = new System.Windows.Forms.Label();
			this.tabPageDatabase = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxBestMoveDatabases = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.labelQuickSec = new System.Windows.Forms.Label();
			this.numericUpDownQuickMoveTime = new System.Windows.Forms.NumericUpDown();
			this.labelQuickMoveTime = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDownMaxBestMovesOnline = new System.Windows.Forms.NumericUpDown();
			this.labelMaxBestMovesOnline = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDownMaxBestMoves = new System.Windows.Forms.NumericUpDown();
			this.labelMaxBestMoves = new System.Windows.Forms.Label();
			this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
			this.labelDiscardPercentage = new System.Windows.Forms.Label();
			this.checkBoxDBVarEval = new System.Windows.Forms.CheckBox();
			this.labelDBFirstMove = new System.Windows.Forms.Label();
			this.labelDiscardRareMoves = new System.Windows.Forms.Label();
			this.numericUpDownDBFirstMove = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownDiscardRareMoves = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
			this.labelDBFile = new System.Windows.Forms.Label();
			this.buttonBrowseDBFile8 = new System.Windows.Forms.Button();
			this.labelDBFile2 = new System.Windows.Forms.Label();
			this.labelDBFile8 = new System.Windows.Forms.Label();
			this.buttonBrowseDBFile7 = new System.Windows.Forms.Button();
			this.labelDBFile3 = new System.Windows.Forms.Label();
			this.buttonBrowseDBFile6 = new System.Windows.Forms.Button();
			this.textBoxDBFile8 = new System.Windows.Forms.TextBox();
			this.buttonBrowseDBFile5 = new System.Windows.Forms.Button();
			this.labelDBFile4 = new System.Windows.Forms.Label();
			this.textBoxDBFile = new System.Windows.Forms.TextBox();
			this.textBoxDBFile2 = new System.Windows.Forms.TextBox();
			this.textBoxDBFile7 = new System.Windows.Forms.TextBox();
			this.textBoxDBFile3 = new System.Windows.Forms.TextBox();
			this.textBoxDBFile6 = new System.Windows.Forms.TextBox();
			this.labelDBFile7 = new System.Windows.Forms.Label();
			this.textBoxDBFile5 = new System.Windows.Forms.TextBox();
			this.textBoxDBFile4 = new System.Windows.Forms.TextBox();
			this.buttonBrowseDBFile = new System.Windows.Forms.Button();
			this.labelDBFile6 = new System.Windows.Forms.Label();
			this.buttonBrowseDBFile2 = new System.Windows.Forms.Button();
			this.buttonBrowseDBFile3 = new System.Windows.Forms.Button();
			this.labelDBFile5 = new System.Windows.Forms.Label();
			this.buttonBrowseDBFile4 = new System.Windows.Forms.Button();
			this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxDBSearch = new System.Windows.Forms.CheckBox();
			this.linkLabelDBdownload = new System.Windows.Forms.LinkLabel();
			this.tabPageEngine = new System.Windows.Forms.TabPage();
			this.groupBoxEvalThresholds = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.labelInaccuracy = new System.Windows.Forms.Label();
			this.numericUpDownInaccuracy = new System.Windows.Forms.NumericUpDown();
			this.labelFirstMove = new System.Windows.Forms.Label();
			this.numericUpDownFirstMove = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownPositiveCommentsEnd = new System.Windows.Forms.NumericUpDown();
			this.labelMistake = new System.Windows.Forms.Label();
			this.labelBlunder = new System.Windows.Forms.Label();
			this.numericUpDownMistake = new System.Windows.Forms.NumericUpDown();
			this.checkBoxVarEval = new System.Windows.Forms.CheckBox();
			this.numericUpDownPositiveCommentsBegin = new System.Windows.Forms.NumericUpDown();
			this.checkBoxDisplayEvals = new System.Windows.Forms.CheckBox();
			this.labelPositiveCommentsEnd = new System.Windows.Forms.Label();
			this.numericUpDownWinLoseScore = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownBlunder = new System.Windows.Forms.NumericUpDown();
			this.labelWinLoseScore = new System.Windows.Forms.Label();
			this.labelPositiveCommentsBegin = new System.Windows.Forms.Label();
			this.labelChessbaseEvals = new System.Windows.Forms.Label();
			this.comboBoxChessbaseEvals = new System.Windows.Forms.ComboBox();
			this.checkBoxAdaptiveThresholds = new System.Windows.Forms.CheckBox();
			this.groupBoxEngineParameters = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.labelEnginePriority = new System.Windows.Forms.Label();
			this.comboBoxEnginePriority = new System.Windows.Forms.ComboBox();
			this.labelThreads = new System.Windows.Forms.Label();
			this.numericUpDownThreads = new System.Windows.Forms.NumericUpDown();
			this.label0AutoConfig = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelTacticalThreads = new System.Windows.Forms.Label();
			this.numericUpDownTacticalThreads = new System.Windows.Forms.NumericUpDown();
			this.labelHashSize = new System.Windows.Forms.Label();
			this.labelDepthPlies = new System.Windows.Forms.Label();
			this.numericUpDownHashSize = new System.Windows.Forms.NumericUpDown();
			this.labelMB = new System.Windows.Forms.Label();
			this.labelVariationDepth = new System.Windows.Forms.Label();
			this.labelMovetime = new System.Windows.Forms.Label();
			this.numericUpDownMovetime = new System.Windows.Forms.NumericUpDown();
			this.labelDepth = new System.Windows.Forms.Label();
			this.numericUpDownMultiPV = new System.Windows.Forms.NumericUpDown();
			this.labelSec = new System.Windows.Forms.Label();
			this.numericUpDownDepth = new System.Windows.Forms.NumericUpDown();
			this.labelMultiPv = new System.Windows.Forms.Label();
			this.numericUpDownVariationDepth = new System.Windows.Forms.NumericUpDown();
			this.labelPlies2 = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxEngineAnalysis = new System.Windows.Forms.CheckBox();
			this.labelEngine = new System.Windows.Forms.Label();
			this.buttonEngineOptions = new System.Windows.Forms.Button();
			this.textBoxEngine = new System.Windows.Forms.TextBox();
			this.buttonEngineBrowse = new System.Windows.Forms.Button();
			this.buttonAutoDetect = new System.Windows.Forms.Button();
			this.tabControlTabs = new System.Windows.Forms.TabControl();
			this.tabPageEngineTest = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.labelEngineTest = new System.Windows.Forms.Label();
			this.labelTestAvoidSec = new System.Windows.Forms.Label();
			this.labelWaitAvoid = new System.Windows.Forms.Label();
			this.labelPuzzleTime = new System.Windows.Forms.Label();
			this.numericUpDownPuzzleTime = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownWaitAvoid = new System.Windows.Forms.NumericUpDown();
			this.labelWaitBest = new System.Windows.Forms.Label();
			this.labelPuzzleSec = new System.Windows.Forms.Label();
			this.numericUpDownWaitBest = new System.Windows.Forms.NumericUpDown();
			this.labelTestBestSec = new System.Windows.Forms.Label();
			this.linkLabelArasan = new System.Windows.Forms.LinkLabel();
			this.tabPageDBCompiler = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelCompilerThreads = new System.Windows.Forms.Label();
			this.comboBoxMaxDBfiles = new System.Windows.Forms.ComboBox();
			this.numericUpDownCompilerThreads = new System.Windows.Forms.NumericUpDown();
			this.labelMaxDBFiles = new System.Windows.Forms.Label();
			this.numericUpDownMaxEloDiff = new System.Windows.Forms.NumericUpDown();
			this.labelMaxEloDiff = new System.Windows.Forms.Label();
			this.labelMaxFullMoves = new System.Windows.Forms.Label();
			this.labelMinElo = new System.Windows.Forms.Label();
			this.numericUpDownMinElo = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownMaxMoves = new System.Windows.Forms.NumericUpDown();
			this.labelCommit = new System.Windows.Forms.Label();
			this.numericUpDownCommitAfterNgames = new System.Windows.Forms.NumericUpDown();
			this.labelGames = new System.Windows.Forms.Label();
			this.labelCompilerAutoconfig = new System.Windows.Forms.Label();
			this.labelCompilerMoves = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabPageGeneral.SuspendLayout();
			this.tableLayoutPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMmapSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCacheSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUseMem)).BeginInit();
			this.tableLayoutPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxGames)).BeginInit();
			this.tableLayoutPanel12.SuspendLayout();
			this.tabPageDeep.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepSkipPlaying)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepDepth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepMaxMoves)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepMaxPVs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepMaxGames)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepFirstMove)).BeginInit();
			this.tabPageDatabase.SuspendLayout();
			this.tableLayoutPanel14.SuspendLayout();
			this.groupBoxBestMoveDatabases.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuickMoveTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBestMovesOnline)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBestMoves)).BeginInit();
			this.tableLayoutPanel15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDBFirstMove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiscardRareMoves)).BeginInit();
			this.tableLayoutPanel13.SuspendLayout();
			this.tableLayoutPanel10.SuspendLayout();
			this.tabPageEngine.SuspendLayout();
			this.groupBoxEvalThresholds.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInaccuracy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFirstMove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPositiveCommentsEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMistake)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPositiveCommentsBegin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWinLoseScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlunder)).BeginInit();
			this.groupBoxEngineParameters.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTacticalThreads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHashSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMovetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMultiPV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDepth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVariationDepth)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			this.tabControlTabs.SuspendLayout();
			this.tabPageEngineTest.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPuzzleTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWaitAvoid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWaitBest)).BeginInit();
			this.tabPageDBCompiler.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompilerThreads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxEloDiff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinElo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxMoves)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommitAfterNgames)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog
			// 
			this.openFileDialog.AutoUpgradeEnabled = false;
			this.openFileDialog.DefaultExt = "exe";
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.tableLayoutPanel11);
			this.tabPageGeneral.Controls.Add(this.tableLayoutPanel9);
			resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel11
			// 
			resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
			this.tableLayoutPanel11.Controls.Add(this.labelMmapSize, 0, 3);
			this.tableLayoutPanel11.Controls.Add(this.numericUpDownMmapSize, 1, 3);
			this.tableLayoutPanel11.Controls.Add(this.labelMmapIO, 2, 3);
			this.tableLayoutPanel11.Controls.Add(this.label4Kpages, 2, 2);
			this.tableLayoutPanel11.Controls.Add(this.numericUpDownCacheSize, 1, 2);
			this.tableLayoutPanel11.Controls.Add(this.labelCacheSize, 0, 2);
			this.tableLayoutPanel11.Controls.Add(this.labelUseMem, 0, 1);
			this.tableLayoutPanel11.Controls.Add(this.numericUpDownUseMem, 1, 1);
			this.tableLayoutPanel11.Controls.Add(this.labelPercOfFreeMem, 2, 1);
			this.tableLayoutPanel11.Controls.Add(this.labelSqliteDbSettings, 0, 0);
			this.tableLayoutPanel11.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			// 
			// labelMmapSize
			// 
			resources.ApplyResources(this.labelMmapSize, "labelMmapSize");
			this.labelMmapSize.Name = "labelMmapSize";
			// 
			// numericUpDownMmapSize
			// 
			resources.ApplyResources(this.numericUpDownMmapSize, "numericUpDownMmapSize");
			this.numericUpDownMmapSize.Increment = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.numericUpDownMmapSize.Maximum = new decimal(new int[] { -727379968, 232, 0, 0 });
			this.numericUpDownMmapSize.Name = "numericUpDownMmapSize";
			this.numericUpDownMmapSize.ValueChanged += new System.EventHandler(this.numericUpDownMmapSize_ValueChanged);
			// 
			// labelMmapIO
			// 
			resources.ApplyResources(this.labelMmapIO, "labelMmapIO");
			this.labelMmapIO.Name = "labelMmapIO";
			// 
			// label4Kpages
			// 
			resources.ApplyResources(this.label4Kpages, "label4Kpages");
			this.label4Kpages.Name = "label4Kpages";
			// 
			// numericUpDownCacheSize
			// 
			resources.ApplyResources(this.numericUpDownCacheSize, "numericUpDownCacheSize");
			this.numericUpDownCacheSize.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownCacheSize.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
			this.numericUpDownCacheSize.Name = "numericUpDownCacheSize";
			this.numericUpDownCacheSize.ValueChanged += new System.EventHandler(this.numericUpDownCacheSize_ValueChanged);
			// 
			// labelCacheSize
			// 
			resources.ApplyResources(this.labelCacheSize, "labelCacheSize");
			this.labelCacheSize.Name = "labelCacheSize";
			// 
			// labelUseMem
			// 
			resources.ApplyResources(this.labelUseMem, "labelUseMem");
			this.labelUseMem.Name = "labelUseMem";
			// 
			// numericUpDownUseMem
			// 
			resources.ApplyResources(this.numericUpDownUseMem, "numericUpDownUseMem");
			this.numericUpDownUseMem.Name = "numericUpDownUseMem";
			this.numericUpDownUseMem.Value = new decimal(new int[] { 90, 0, 0, 0 });
			this.numericUpDownUseMem.ValueChanged += new System.EventHandler(this.numericUpDownUseMem_ValueChanged);
			// 
			// labelPercOfFreeMem
			// 
			resources.ApplyResources(this.labelPercOfFreeMem, "labelPercOfFreeMem");
			this.labelPercOfFreeMem.Name = "labelPercOfFreeMem";
			// 
			// labelSqliteDbSettings
			// 
			resources.ApplyResources(this.labelSqliteDbSettings, "labelSqliteDbSettings");
			this.tableLayoutPanel11.SetColumnSpan(this.labelSqliteDbSettings, 3);
			this.labelSqliteDbSettings.Name = "labelSqliteDbSettings";
			// 
			// tableLayoutPanel9
			// 
			resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
			this.tableLayoutPanel9.Controls.Add(this.numericUpDownMaxGames, 2, 4);
			this.tableLayoutPanel9.Controls.Add(this.labelMaxGames, 0, 4);
			this.tableLayoutPanel9.Controls.Add(this.labelEcoFile, 0, 2);
			this.tableLayoutPanel9.Controls.Add(this.textBoxEcoFile, 1, 2);
			this.tableLayoutPanel9.Controls.Add(this.labelCommentsFile, 0, 3);
			this.tableLayoutPanel9.Controls.Add(this.textBoxCommentsFile, 1, 3);
			this.tableLayoutPanel9.Controls.Add(this.buttonBrowseCommentsFile, 2, 3);
			this.tableLayoutPanel9.Controls.Add(this.buttonBrowseEcoFile, 2, 2);
			this.tableLayoutPanel9.Controls.Add(this.labelLanguage, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.comboBoxLanguage, 1, 1);
			this.tableLayoutPanel9.Controls.Add(this.linkLabelNornetra, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.comboBoxEcoCp, 4, 2);
			this.tableLayoutPanel9.Controls.Add(this.labelEcoCp, 3, 2);
			this.tableLayoutPanel9.Controls.Add(this.comboBoxPgnCp, 4, 1);
			this.tableLayoutPanel9.Controls.Add(this.labelPgnCp, 3, 1);
			this.tableLayoutPanel9.Controls.Add(this.comboBoxCommentsCp, 4, 3);
			this.tableLayoutPanel9.Controls.Add(this.labelCommentsFileEncoding, 3, 3);
			this.tableLayoutPanel9.Controls.Add(this.checkBoxEcoDisabled, 3, 4);
			this.tableLayoutPanel9.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			// 
			// numericUpDownMaxGames
			// 
			resources.ApplyResources(this.numericUpDownMaxGames, "numericUpDownMaxGames");
			this.numericUpDownMaxGames.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownMaxGames.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDownMaxGames.Name = "numericUpDownMaxGames";
			this.numericUpDownMaxGames.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDownMaxGames.ValueChanged += new System.EventHandler(this.numericUpDownMaxGames_ValueChanged);
			// 
			// labelMaxGames
			// 
			resources.ApplyResources(this.labelMaxGames, "labelMaxGames");
			this.tableLayoutPanel9.SetColumnSpan(this.labelMaxGames, 2);
			this.labelMaxGames.Name = "labelMaxGames";
			// 
			// labelEcoFile
			// 
			resources.ApplyResources(this.labelEcoFile, "labelEcoFile");
			this.labelEcoFile.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelEcoFile.Name = "labelEcoFile";
			this.toolTip1.SetToolTip(this.labelEcoFile, resources.GetString("labelEcoFile.ToolTip"));
			// 
			// textBoxEcoFile
			// 
			resources.ApplyResources(this.textBoxEcoFile, "textBoxEcoFile");
			this.textBoxEcoFile.Name = "textBoxEcoFile";
			this.textBoxEcoFile.TextChanged += new System.EventHandler(this.textBoxEcoFile_TextChanged);
			// 
			// labelCommentsFile
			// 
			resources.ApplyResources(this.labelCommentsFile, "labelCommentsFile");
			this.labelCommentsFile.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelCommentsFile.Name = "labelCommentsFile";
			this.toolTip1.SetToolTip(this.labelCommentsFile, resources.GetString("labelCommentsFile.ToolTip"));
			// 
			// textBoxCommentsFile
			// 
			resources.ApplyResources(this.textBoxCommentsFile, "textBoxCommentsFile");
			this.textBoxCommentsFile.Name = "textBoxCommentsFile";
			this.textBoxCommentsFile.TextChanged += new System.EventHandler(this.textBoxCommentsFile_TextChanged);
			// 
			// buttonBrowseCommentsFile
			// 
			resources.ApplyResources(this.buttonBrowseCommentsFile, "buttonBrowseCommentsFile");
			this.buttonBrowseCommentsFile.Name = "buttonBrowseCommentsFile";
			this.buttonBrowseCommentsFile.UseVisualStyleBackColor = true;
			this.buttonBrowseCommentsFile.Click += new System.EventHandler(this.buttonBrowseCommentsFile_Click);
			// 
			// buttonBrowseEcoFile
			// 
			resources.ApplyResources(this.buttonBrowseEcoFile, "buttonBrowseEcoFile");
			this.buttonBrowseEcoFile.Name = "buttonBrowseEcoFile";
			this.buttonBrowseEcoFile.UseVisualStyleBackColor = true;
			this.buttonBrowseEcoFile.Click += new System.EventHandler(this.buttonBrowseEcoFile_Click);
			// 
			// labelLanguage
			// 
			resources.ApplyResources(this.labelLanguage, "labelLanguage");
			this.labelLanguage.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelLanguage.Name = "labelLanguage";
			// 
			// comboBoxLanguage
			// 
			resources.ApplyResources(this.comboBoxLanguage, "comboBoxLanguage");
			this.comboBoxLanguage.CausesValidation = false;
			this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLanguage.FormattingEnabled = true;
			this.comboBoxLanguage.Items.AddRange(new object[] {
				resources.GetString("comboBoxLanguage.Items"),
				resources.GetString("comboBoxLanguage.Items1")});
			this.comboBoxLanguage.Name = "comboBoxLanguage";
			this.toolTip1.SetToolTip(this.comboBoxLanguage, resources.GetString("comboBoxLanguage.ToolTip"));
			this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
			// 
			// linkLabelNornetra
			// 
			resources.ApplyResources(this.linkLabelNornetra, "linkLabelNornetra");
			this.tableLayoutPanel9.SetColumnSpan(this.linkLabelNornetra, 5);
			this.linkLabelNornetra.Name = "linkLabelNornetra";
			this.linkLabelNornetra.TabStop = true;
			this.linkLabelNornetra.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// comboBoxEcoCp
			// 
			resources.ApplyResources(this.comboBoxEcoCp, "comboBoxEcoCp");
			this.comboBoxEcoCp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEcoCp.FormattingEnabled = true;
			this.comboBoxEcoCp.Name = "comboBoxEcoCp";
			this.comboBoxEcoCp.SelectedIndexChanged += new System.EventHandler(this.comboBoxEcoCp_SelectedIndexChanged);
			// 
			// labelEcoCp
			// 
			resources.ApplyResources(this.labelEcoCp, "labelEcoCp");
			this.labelEcoCp.Name = "labelEcoCp";
			// 
			// comboBoxPgnCp
			// 
			resources.ApplyResources(this.comboBoxPgnCp, "comboBoxPgnCp");
			this.comboBoxPgnCp.CausesValidation = false;
			this.comboBoxPgnCp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPgnCp.FormattingEnabled = true;
			this.comboBoxPgnCp.Name = "comboBoxPgnCp";
			this.comboBoxPgnCp.SelectedIndexChanged += new System.EventHandler(this.comboBoxPgnCp_SelectedIndexChanged);
			// 
			// labelPgnCp
			// 
			resources.ApplyResources(this.labelPgnCp, "labelPgnCp");
			this.labelPgnCp.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelPgnCp.Name = "labelPgnCp";
			// 
			// comboBoxCommentsCp
			// 
			resources.ApplyResources(this.comboBoxCommentsCp, "comboBoxCommentsCp");
			this.comboBoxCommentsCp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCommentsCp.FormattingEnabled = true;
			this.comboBoxCommentsCp.Name = "comboBoxCommentsCp";
			this.comboBoxCommentsCp.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommentsFileEncoding_SelectedIndexChanged);
			// 
			// labelCommentsFileEncoding
			// 
			resources.ApplyResources(this.labelCommentsFileEncoding, "labelCommentsFileEncoding");
			this.labelCommentsFileEncoding.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelCommentsFileEncoding.Name = "labelCommentsFileEncoding";
			// 
			// checkBoxEcoDisabled
			// 
			resources.ApplyResources(this.checkBoxEcoDisabled, "checkBoxEcoDisabled");
			this.tableLayoutPanel9.SetColumnSpan(this.checkBoxEcoDisabled, 2);
			this.checkBoxEcoDisabled.Name = "checkBoxEcoDisabled";
			this.checkBoxEcoDisabled.UseVisualStyleBackColor = true;
			this.checkBoxEcoDisabled.CheckedChanged += new System.EventHandler(this.checkBoxEcoDisabled_CheckedChanged);
			// 
			// tableLayoutPanel12
			// 
			resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
			this.tableLayoutPanel12.Controls.Add(this.buttonGeneralDefault, 2, 0);
			this.tableLayoutPanel12.Controls.Add(this.buttonGeneralOK, 0, 0);
			this.tableLayoutPanel12.Controls.Add(this.buttonGeneralCancel, 1, 0);
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			// 
			// buttonGeneralDefault
			// 
			resources.ApplyResources(this.buttonGeneralDefault, "buttonGeneralDefault");
			this.buttonGeneralDefault.Name = "buttonGeneralDefault";
			this.buttonGeneralDefault.UseVisualStyleBackColor = true;
			this.buttonGeneralDefault.Click += new System.EventHandler(this.buttonGeneralDefault_Click);
			// 
			// buttonGeneralOK
			// 
			resources.ApplyResources(this.buttonGeneralOK, "buttonGeneralOK");
			this.buttonGeneralOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonGeneralOK.Name = "buttonGeneralOK";
			this.buttonGeneralOK.UseVisualStyleBackColor = true;
			this.buttonGeneralOK.Click += new System.EventHandler(this.buttonGeneralOK_Click);
			// 
			// buttonGeneralCancel
			// 
			resources.ApplyResources(this.buttonGeneralCancel, "buttonGeneralCancel");
			this.buttonGeneralCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonGeneralCancel.Name = "buttonGeneralCancel";
			this.buttonGeneralCancel.UseVisualStyleBackColor = true;
			this.buttonGeneralCancel.Click += new System.EventHandler(this.buttonGeneralCancel_Click);
			// 
			// tabPageDeep
			// 
			this.tabPageDeep.Controls.Add(this.tableLayoutPanel5);
			resources.ApplyResources(this.tabPageDeep, "tabPageDeep");
			this.tabPageDeep.Name = "tabPageDeep";
			this.tabPageDeep.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.Controls.Add(this.checkBoxDeepAnalysis, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepMaxPV, 2, 6);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepGame, 2, 5);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepExplanation, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.numericUpDownDeepSkipPlaying, 1, 5);
			this.tableLayoutPanel5.Controls.Add(this.labelMaxDeepDBFiles, 0, 2);
			this.tableLayoutPanel5.Controls.Add(this.numericUpDownDeepDepth, 1, 9);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepDepth, 0, 9);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepMaxMoves, 0, 7);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepSkip, 0, 5);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepMaxPVs, 0, 6);
			this.tableLayoutPanel5.Controls.Add(this.labelFirstDeepDBFile, 0, 3);
			this.tableLayoutPanel5.Controls.Add(this.numericUpDownDeepMaxMoves, 1, 7);
			this.tableLayoutPanel5.Controls.Add(this.comboBoxMaxDeepFiles, 1, 2);
			this.tableLayoutPanel5.Controls.Add(this.textBoxDeepDBFile, 1, 3);
			this.tableLayoutPanel5.Controls.Add(this.buttonDeepDBBrowse, 2, 3);
			this.tableLayoutPanel5.Controls.Add(this.numericUpDownDeepMaxPVs, 1, 6);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepGames, 2, 4);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepMaxGames, 0, 4);
			this.tableLayoutPanel5.Controls.Add(this.numericUpDownDeepMaxGames, 1, 4);
			this.tableLayoutPanel5.Controls.Add(this.numericUpDownDeepFirstMove, 1, 8);
			this.tableLayoutPanel5.Controls.Add(this.labelDeepFirstMove, 0, 8);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// checkBoxDeepAnalysis
			// 
			resources.ApplyResources(this.checkBoxDeepAnalysis, "checkBoxDeepAnalysis");
			this.tableLayoutPanel5.SetColumnSpan(this.checkBoxDeepAnalysis, 3);
			this.checkBoxDeepAnalysis.Name = "checkBoxDeepAnalysis";
			this.checkBoxDeepAnalysis.UseVisualStyleBackColor = true;
			this.checkBoxDeepAnalysis.CheckedChanged += new System.EventHandler(this.checkBoxDeepAnalysis_CheckedChanged);
			// 
			// labelDeepMaxPV
			// 
			resources.ApplyResources(this.labelDeepMaxPV, "labelDeepMaxPV");
			this.labelDeepMaxPV.Name = "labelDeepMaxPV";
			// 
			// labelDeepGame
			// 
			resources.ApplyResources(this.labelDeepGame, "labelDeepGame");
			this.labelDeepGame.Name = "labelDeepGame";
			// 
			// labelDeepExplanation
			// 
			resources.ApplyResources(this.labelDeepExplanation, "labelDeepExplanation");
			this.tableLayoutPanel5.SetColumnSpan(this.labelDeepExplanation, 3);
			this.labelDeepExplanation.Name = "labelDeepExplanation";
			this.toolTip1.SetToolTip(this.labelDeepExplanation, resources.GetString("labelDeepExplanation.ToolTip"));
			// 
			// numericUpDownDeepSkipPlaying
			// 
			resources.ApplyResources(this.numericUpDownDeepSkipPlaying, "numericUpDownDeepSkipPlaying");
			this.numericUpDownDeepSkipPlaying.Name = "numericUpDownDeepSkipPlaying";
			// 
			// labelMaxDeepDBFiles
			// 
			resources.ApplyResources(this.labelMaxDeepDBFiles, "labelMaxDeepDBFiles");
			this.labelMaxDeepDBFiles.Name = "labelMaxDeepDBFiles";
			this.toolTip1.SetToolTip(this.labelMaxDeepDBFiles, resources.GetString("labelMaxDeepDBFiles.ToolTip"));
			// 
			// numericUpDownDeepDepth
			// 
			resources.ApplyResources(this.numericUpDownDeepDepth, "numericUpDownDeepDepth");
			this.numericUpDownDeepDepth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownDeepDepth.Name = "numericUpDownDeepDepth";
			this.numericUpDownDeepDepth.Value = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownDeepDepth.ValueChanged += new System.EventHandler(this.numericUpDownDeepDepth_ValueChanged);
			// 
			// labelDeepDepth
			// 
			resources.ApplyResources(this.labelDeepDepth, "labelDeepDepth");
			this.labelDeepDepth.Name = "labelDeepDepth";
			// 
			// labelDeepMaxMoves
			// 
			resources.ApplyResources(this.labelDeepMaxMoves, "labelDeepMaxMoves");
			this.labelDeepMaxMoves.Name = "labelDeepMaxMoves";
			// 
			// labelDeepSkip
			// 
			resources.ApplyResources(this.labelDeepSkip, "labelDeepSkip");
			this.labelDeepSkip.Name = "labelDeepSkip";
			// 
			// labelDeepMaxPVs
			// 
			resources.ApplyResources(this.labelDeepMaxPVs, "labelDeepMaxPVs");
			this.labelDeepMaxPVs.Name = "labelDeepMaxPVs";
			// 
			// labelFirstDeepDBFile
			// 
			resources.ApplyResources(this.labelFirstDeepDBFile, "labelFirstDeepDBFile");
			this.labelFirstDeepDBFile.Name = "labelFirstDeepDBFile";
			this.toolTip1.SetToolTip(this.labelFirstDeepDBFile, resources.GetString("labelFirstDeepDBFile.ToolTip"));
			// 
			// numericUpDownDeepMaxMoves
			// 
			resources.ApplyResources(this.numericUpDownDeepMaxMoves, "numericUpDownDeepMaxMoves");
			this.numericUpDownDeepMaxMoves.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownDeepMaxMoves.Name = "numericUpDownDeepMaxMoves";
			this.numericUpDownDeepMaxMoves.Value = new decimal(new int[] { 40, 0, 0, 0 });
			this.numericUpDownDeepMaxMoves.ValueChanged += new System.EventHandler(this.numericUpDownDeepMaxMoves_ValueChanged);
			// 
			// comboBoxMaxDeepFiles
			// 
			resources.ApplyResources(this.comboBoxMaxDeepFiles, "comboBoxMaxDeepFiles");
			this.comboBoxMaxDeepFiles.DisplayMember = "1";
			this.comboBoxMaxDeepFiles.FormattingEnabled = true;
			this.comboBoxMaxDeepFiles.Items.AddRange(new object[] {
				resources.GetString("comboBoxMaxDeepFiles.Items"),
				resources.GetString("comboBoxMaxDeepFiles.Items1"),
				resources.GetString("comboBoxMaxDeepFiles.Items2"),
				resources.GetString("comboBoxMaxDeepFiles.Items3")});
			this.comboBoxMaxDeepFiles.Name = "comboBoxMaxDeepFiles";
			this.comboBoxMaxDeepFiles.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxDeepFiles_SelectedIndexChanged);
			// 
			// textBoxDeepDBFile
			// 
			resources.ApplyResources(this.textBoxDeepDBFile, "textBoxDeepDBFile");
			this.textBoxDeepDBFile.Name = "textBoxDeepDBFile";
			this.textBoxDeepDBFile.TextChanged += new System.EventHandler(this.textBoxDeepDBFile_TextChanged);
			// 
			// buttonDeepDBBrowse
			// 
			resources.ApplyResources(this.buttonDeepDBBrowse, "buttonDeepDBBrowse");
			this.buttonDeepDBBrowse.Name = "buttonDeepDBBrowse";
			this.buttonDeepDBBrowse.UseVisualStyleBackColor = true;
			this.buttonDeepDBBrowse.Click += new System.EventHandler(this.buttonDeepDBBrowse_Click);
			// 
			// numericUpDownDeepMaxPVs
			// 
			resources.ApplyResources(this.numericUpDownDeepMaxPVs, "numericUpDownDeepMaxPVs");
			this.numericUpDownDeepMaxPVs.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownDeepMaxPVs.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownDeepMaxPVs.Name = "numericUpDownDeepMaxPVs";
			this.numericUpDownDeepMaxPVs.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.numericUpDownDeepMaxPVs.ValueChanged += new System.EventHandler(this.numericUpDownDeepMaxPVs_ValueChanged);
			// 
			// labelDeepGames
			// 
			resources.ApplyResources(this.labelDeepGames, "labelDeepGames");
			this.labelDeepGames.Name = "labelDeepGames";
			// 
			// labelDeepMaxGames
			// 
			resources.ApplyResources(this.labelDeepMaxGames, "labelDeepMaxGames");
			this.labelDeepMaxGames.Name = "labelDeepMaxGames";
			// 
			// numericUpDownDeepMaxGames
			// 
			resources.ApplyResources(this.numericUpDownDeepMaxGames, "numericUpDownDeepMaxGames");
			this.numericUpDownDeepMaxGames.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownDeepMaxGames.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownDeepMaxGames.Name = "numericUpDownDeepMaxGames";
			this.numericUpDownDeepMaxGames.Value = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownDeepMaxGames.ValueChanged += new System.EventHandler(this.numericUpDownDeepMaxGames_ValueChanged);
			// 
			// numericUpDownDeepFirstMove
			// 
			resources.ApplyResources(this.numericUpDownDeepFirstMove, "numericUpDownDeepFirstMove");
			this.numericUpDownDeepFirstMove.Name = "numericUpDownDeepFirstMove";
			// 
			// labelDeepFirstMove
			// 
			resources.ApplyResources(this.labelDeepFirstMove, "labelDeepFirstMove");
			this.labelDeepFirstMove.Name = "labelDeepFirstMove";
			// 
			// tabPageDatabase
			// 
			this.tabPageDatabase.Controls.Add(this.tableLayoutPanel14);
			this.tabPageDatabase.Controls.Add(this.tableLayoutPanel13);
			this.tabPageDatabase.Controls.Add(this.tableLayoutPanel10);
			resources.ApplyResources(this.tabPageDatabase, "tabPageDatabase");
			this.tabPageDatabase.Name = "tabPageDatabase";
			this.tabPageDatabase.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel14
			// 
			resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
			this.tableLayoutPanel14.Controls.Add(this.groupBoxBestMoveDatabases, 1, 0);
			this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel15, 0, 0);
			this.tableLayoutPanel14.Name = "tableLayoutPanel14";
			// 
			// groupBoxBestMoveDatabases
			// 
			this.groupBoxBestMoveDatabases.Controls.Add(this.tableLayoutPanel8);
			resources.ApplyResources(this.groupBoxBestMoveDatabases, "groupBoxBestMoveDatabases");
			this.groupBoxBestMoveDatabases.Name = "groupBoxBestMoveDatabases";
			this.groupBoxBestMoveDatabases.TabStop = false;
			// 
			// tableLayoutPanel8
			// 
			resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
			this.tableLayoutPanel8.Controls.Add(this.labelQuickSec, 2, 2);
			this.tableLayoutPanel8.Controls.Add(this.numericUpDownQuickMoveTime, 1, 2);
			this.tableLayoutPanel8.Controls.Add(this.labelQuickMoveTime, 0, 2);
			this.tableLayoutPanel8.Controls.Add(this.label3, 2, 1);
			this.tableLayoutPanel8.Controls.Add(this.numericUpDownMaxBestMovesOnline, 1, 1);
			this.tableLayoutPanel8.Controls.Add(this.labelMaxBestMovesOnline, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.label2, 2, 0);
			this.tableLayoutPanel8.Controls.Add(this.numericUpDownMaxBestMoves, 1, 0);
			this.tableLayoutPanel8.Controls.Add(this.labelMaxBestMoves, 0, 0);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			// 
			// labelQuickSec
			// 
			resources.ApplyResources(this.labelQuickSec, "labelQuickSec");
			this.labelQuickSec.Name = "labelQuickSec";
			// 
			// numericUpDownQuickMoveTime
			// 
			resources.ApplyResources(this.numericUpDownQuickMoveTime, "numericUpDownQuickMoveTime");
			this.numericUpDownQuickMoveTime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.numericUpDownQuickMoveTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownQuickMoveTime.Name = "numericUpDownQuickMoveTime";
			this.numericUpDownQuickMoveTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownQuickMoveTime.ValueChanged += new System.EventHandler(this.numericUpDownQuickMoveTime_ValueChanged);
			// 
			// labelQuickMoveTime
			// 
			resources.ApplyResources(this.labelQuickMoveTime, "labelQuickMoveTime");
			this.labelQuickMoveTime.Name = "labelQuickMoveTime";
			this.toolTip1.SetToolTip(this.labelQuickMoveTime, resources.GetString("labelQuickMoveTime.ToolTip"));
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// numericUpDownMaxBestMovesOnline
			// 
			resources.ApplyResources(this.numericUpDownMaxBestMovesOnline, "numericUpDownMaxBestMovesOnline");
			this.numericUpDownMaxBestMovesOnline.Name = "numericUpDownMaxBestMovesOnline";
			this.toolTip1.SetToolTip(this.numericUpDownMaxBestMovesOnline, resources.GetString("numericUpDownMaxBestMovesOnline.ToolTip"));
			this.numericUpDownMaxBestMovesOnline.ValueChanged += new System.EventHandler(this.numericUpDownMaxBestMovesOnline_ValueChanged);
			// 
			// labelMaxBestMovesOnline
			// 
			resources.ApplyResources(this.labelMaxBestMovesOnline, "labelMaxBestMovesOnline");
			this.labelMaxBestMovesOnline.Name = "labelMaxBestMovesOnline";
			this.toolTip1.SetToolTip(this.labelMaxBestMovesOnline, resources.GetString("labelMaxBestMovesOnline.ToolTip"));
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// numericUpDownMaxBestMoves
			// 
			resources.ApplyResources(this.numericUpDownMaxBestMoves, "numericUpDownMaxBestMoves");
			this.numericUpDownMaxBestMoves.Name = "numericUpDownMaxBestMoves";
			this.toolTip1.SetToolTip(this.numericUpDownMaxBestMoves, resources.GetString("numericUpDownMaxBestMoves.ToolTip"));
			this.numericUpDownMaxBestMoves.Value = new decimal(new int[] { 20, 0, 0, 0 });
			this.numericUpDownMaxBestMoves.ValueChanged += new System.EventHandler(this.numericUpDownMaxBestMoves_ValueChanged);
			// 
			// labelMaxBestMoves
			// 
			resources.ApplyResources(this.labelMaxBestMoves, "labelMaxBestMoves");
			this.labelMaxBestMoves.Name = "labelMaxBestMoves";
			this.toolTip1.SetToolTip(this.labelMaxBestMoves, resources.GetString("labelMaxBestMoves.ToolTip"));
			// 
			// tableLayoutPanel15
			// 
			resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
			this.tableLayoutPanel15.Controls.Add(this.labelDiscardPercentage, 2, 0);
			this.tableLayoutPanel15.Controls.Add(this.checkBoxDBVarEval, 0, 2);
			this.tableLayoutPanel15.Controls.Add(this.labelDBFirstMove, 0, 1);
			this.tableLayoutPanel15.Controls.Add(this.labelDiscardRareMoves, 0, 0);
			this.tableLayoutPanel15.Controls.Add(this.numericUpDownDBFirstMove, 1, 1);
			this.tableLayoutPanel15.Controls.Add(this.numericUpDownDiscardRareMoves, 1, 0);
			this.tableLayoutPanel15.Name = "tableLayoutPanel15";
			// 
			// labelDiscardPercentage
			// 
			resources.ApplyResources(this.labelDiscardPercentage, "labelDiscardPercentage");
			this.labelDiscardPercentage.Name = "labelDiscardPercentage";
			// 
			// checkBoxDBVarEval
			// 
			resources.ApplyResources(this.checkBoxDBVarEval, "checkBoxDBVarEval");
			this.tableLayoutPanel15.SetColumnSpan(this.checkBoxDBVarEval, 3);
			this.checkBoxDBVarEval.Name = "checkBoxDBVarEval";
			this.checkBoxDBVarEval.UseVisualStyleBackColor = true;
			this.checkBoxDBVarEval.CheckedChanged += new System.EventHandler(this.checkBoxDBVarEval_CheckedChanged);
			// 
			// labelDBFirstMove
			// 
			resources.ApplyResources(this.labelDBFirstMove, "labelDBFirstMove");
			this.labelDBFirstMove.Name = "labelDBFirstMove";
			// 
			// labelDiscardRareMoves
			// 
			resources.ApplyResources(this.labelDiscardRareMoves, "labelDiscardRareMoves");
			this.labelDiscardRareMoves.Name = "labelDiscardRareMoves";
			this.toolTip1.SetToolTip(this.labelDiscardRareMoves, resources.GetString("labelDiscardRareMoves.ToolTip"));
			// 
			// numericUpDownDBFirstMove
			// 
			resources.ApplyResources(this.numericUpDownDBFirstMove, "numericUpDownDBFirstMove");
			this.numericUpDownDBFirstMove.Name = "numericUpDownDBFirstMove";
			this.numericUpDownDBFirstMove.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownDBFirstMove.ValueChanged += new System.EventHandler(this.numericUpDownDBFirstMove_ValueChanged);
			// 
			// numericUpDownDiscardRareMoves
			// 
			resources.ApplyResources(this.numericUpDownDiscardRareMoves, "numericUpDownDiscardRareMoves");
			this.numericUpDownDiscardRareMoves.Name = "numericUpDownDiscardRareMoves";
			this.numericUpDownDiscardRareMoves.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.numericUpDownDiscardRareMoves.ValueChanged += new System.EventHandler(this.numericUpDownDiscardRareMoves_ValueChanged);
			// 
			// tableLayoutPanel13
			// 
			resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
			this.tableLayoutPanel13.Controls.Add(this.labelDBFile, 0, 0);
			this.tableLayoutPanel13.Controls.Add(this.buttonBrowseDBFile8, 5, 3);
			this.tableLayoutPanel13.Controls.Add(this.labelDBFile2, 0, 1);
			this.tableLayoutPanel13.Controls.Add(this.labelDBFile8, 3, 3);
			this.tableLayoutPanel13.Controls.Add(this.buttonBrowseDBFile7, 5, 2);
			this.tableLayoutPanel13.Controls.Add(this.labelDBFile3, 0, 2);
			this.tableLayoutPanel13.Controls.Add(this.buttonBrowseDBFile6, 5, 1);
			this.tableLayoutPanel13.Controls.Add(this.textBoxDBFile8, 4, 3);
			this.tableLayoutPanel13.Controls.Add(this.buttonBrowseDBFile5, 5, 0);
			this.tableLayoutPanel13.Controls.Add(this.labelDBFile4, 0, 3);
			this.tableLayoutPanel13.Controls.Add(this.textBoxDBFile, 1, 0);
			this.tableLayoutPanel13.Controls.Add(this.textBoxDBFile2, 1, 1);
			this.tableLayoutPanel13.Controls.Add(this.textBoxDBFile7, 4, 2);
			this.tableLayoutPanel13.Controls.Add(this.textBoxDBFile3, 1, 2);
			this.tableLayoutPanel13.Controls.Add(this.textBoxDBFile6, 4, 1);
			this.tableLayoutPanel13.Controls.Add(this.labelDBFile7, 3, 2);
			this.tableLayoutPanel13.Controls.Add(this.textBoxDBFile5, 4, 0);
			this.tableLayoutPanel13.Controls.Add(this.textBoxDBFile4, 1, 3);
			this.tableLayoutPanel13.Controls.Add(this.buttonBrowseDBFile, 2, 0);
			this.tableLayoutPanel13.Controls.Add(this.labelDBFile6, 3, 1);
			this.tableLayoutPanel13.Controls.Add(this.buttonBrowseDBFile2, 2, 1);
			this.tableLayoutPanel13.Controls.Add(this.buttonBrowseDBFile3, 2, 2);
			this.tableLayoutPanel13.Controls.Add(this.labelDBFile5, 3, 0);
			this.tableLayoutPanel13.Controls.Add(this.buttonBrowseDBFile4, 2, 3);
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			// 
			// labelDBFile
			// 
			resources.ApplyResources(this.labelDBFile, "labelDBFile");
			this.labelDBFile.Name = "labelDBFile";
			this.toolTip1.SetToolTip(this.labelDBFile, resources.GetString("labelDBFile.ToolTip"));
			// 
			// buttonBrowseDBFile8
			// 
			resources.ApplyResources(this.buttonBrowseDBFile8, "buttonBrowseDBFile8");
			this.buttonBrowseDBFile8.Name = "buttonBrowseDBFile8";
			this.buttonBrowseDBFile8.UseVisualStyleBackColor = true;
			this.buttonBrowseDBFile8.Click += new System.EventHandler(this.buttonBrowseDBFile8_Click);
			// 
			// labelDBFile2
			// 
			resources.ApplyResources(this.labelDBFile2, "labelDBFile2");
			this.labelDBFile2.Name = "labelDBFile2";
			this.toolTip1.SetToolTip(this.labelDBFile2, resources.GetString("labelDBFile2.ToolTip"));
			// 
			// labelDBFile8
			// 
			resources.ApplyResources(this.labelDBFile8, "labelDBFile8");
			this.labelDBFile8.Name = "labelDBFile8";
			this.toolTip1.SetToolTip(this.labelDBFile8, resources.GetString("labelDBFile8.ToolTip"));
			// 
			// buttonBrowseDBFile7
			// 
			resources.ApplyResources(this.buttonBrowseDBFile7, "buttonBrowseDBFile7");
			this.buttonBrowseDBFile7.Name = "buttonBrowseDBFile7";
			this.buttonBrowseDBFile7.UseVisualStyleBackColor = true;
			this.buttonBrowseDBFile7.Click += new System.EventHandler(this.buttonBrowseDBFile7_Click);
			// 
			// labelDBFile3
			// 
			resources.ApplyResources(this.labelDBFile3, "labelDBFile3");
			this.labelDBFile3.Name = "labelDBFile3";
			this.toolTip1.SetToolTip(this.labelDBFile3, resources.GetString("labelDBFile3.ToolTip"));
			// 
			// buttonBrowseDBFile6
			// 
			resources.ApplyResources(this.buttonBrowseDBFile6, "buttonBrowseDBFile6");
			this.buttonBrowseDBFile6.Name = "buttonBrowseDBFile6";
			this.buttonBrowseDBFile6.UseVisualStyleBackColor = true;
			this.buttonBrowseDBFile6.Click += new System.EventHandler(this.buttonBrowseDBFile6_Click);
			// 
			// textBoxDBFile8
			// 
			resources.ApplyResources(this.textBoxDBFile8, "textBoxDBFile8");
			this.textBoxDBFile8.Name = "textBoxDBFile8";
			this.textBoxDBFile8.TextChanged += new System.EventHandler(this.textBoxDBFile8_TextChanged);
			// 
			// buttonBrowseDBFile5
			// 
			resources.ApplyResources(this.buttonBrowseDBFile5, "buttonBrowseDBFile5");
			this.buttonBrowseDBFile5.Name = "buttonBrowseDBFile5";
			this.buttonBrowseDBFile5.UseVisualStyleBackColor = true;
			this.buttonBrowseDBFile5.Click += new System.EventHandler(this.buttonBrowseDBFile5_Click);
			// 
			// labelDBFile4
			// 
			resources.ApplyResources(this.labelDBFile4, "labelDBFile4");
			this.labelDBFile4.Name = "labelDBFile4";
			this.toolTip1.SetToolTip(this.labelDBFile4, resources.GetString("labelDBFile4.ToolTip"));
			// 
			// textBoxDBFile
			// 
			resources.ApplyResources(this.textBoxDBFile, "textBoxDBFile");
			this.textBoxDBFile.CausesValidation = false;
			this.textBoxDBFile.Name = "textBoxDBFile";
			this.textBoxDBFile.TextChanged += new System.EventHandler(this.textBoxDBFile_TextChanged);
			// 
			// textBoxDBFile2
			// 
			resources.ApplyResources(this.textBoxDBFile2, "textBoxDBFile2");
			this.textBoxDBFile2.Name = "textBoxDBFile2";
			this.textBoxDBFile2.TextChanged += new System.EventHandler(this.textBoxDBFile2_TextChanged);
			// 
			// textBoxDBFile7
			// 
			resources.ApplyResources(this.textBoxDBFile7, "textBoxDBFile7");
			this.textBoxDBFile7.Name = "textBoxDBFile7";
			this.textBoxDBFile7.TextChanged += new System.EventHandler(this.textBoxDBFile7_TextChanged);
			// 
			// textBoxDBFile3
			// 
			resources.ApplyResources(this.textBoxDBFile3, "textBoxDBFile3");
			this.textBoxDBFile3.Name = "textBoxDBFile3";
			this.textBoxDBFile3.TextChanged += new System.EventHandler(this.textBoxDBFile3_TextChanged);
			// 
			// textBoxDBFile6
			// 
			resources.ApplyResources(this.textBoxDBFile6, "textBoxDBFile6");
			this.textBoxDBFile6.Name = "textBoxDBFile6";
			this.textBoxDBFile6.TextChanged += new System.EventHandler(this.textBoxDBFile6_TextChanged);
			// 
			// labelDBFile7
			// 
			resources.ApplyResources(this.labelDBFile7, "labelDBFile7");
			this.labelDBFile7.Name = "labelDBFile7";
			this.toolTip1.SetToolTip(this.labelDBFile7, resources.GetString("labelDBFile7.ToolTip"));
			// 
			// textBoxDBFile5
			// 
			resources.ApplyResources(this.textBoxDBFile5, "textBoxDBFile5");
			this.textBoxDBFile5.Name = "textBoxDBFile5";
			this.textBoxDBFile5.TextChanged += new System.EventHandler(this.textBoxDBFile5_TextChanged);
			// 
			// textBoxDBFile4
			// 
			resources.ApplyResources(this.textBoxDBFile4, "textBoxDBFile4");
			this.textBoxDBFile4.Name = "textBoxDBFile4";
			this.textBoxDBFile4.TextChanged += new System.EventHandler(this.textBoxDBFile4_TextChanged);
			// 
			// buttonBrowseDBFile
			// 
			resources.ApplyResources(this.buttonBrowseDBFile, "buttonBrowseDBFile");
			this.buttonBrowseDBFile.CausesValidation = false;
			this.buttonBrowseDBFile.Name = "buttonBrowseDBFile";
			this.buttonBrowseDBFile.UseVisualStyleBackColor = true;
			this.buttonBrowseDBFile.Click += new System.EventHandler(this.buttonBrowseDBFile_Click);
			// 
			// labelDBFile6
			// 
			resources.ApplyResources(this.labelDBFile6, "labelDBFile6");
			this.labelDBFile6.Name = "labelDBFile6";
			this.toolTip1.SetToolTip(this.labelDBFile6, resources.GetString("labelDBFile6.ToolTip"));
			// 
			// buttonBrowseDBFile2
			// 
			resources.ApplyResources(this.buttonBrowseDBFile2, "buttonBrowseDBFile2");
			this.buttonBrowseDBFile2.Name = "buttonBrowseDBFile2";
			this.buttonBrowseDBFile2.UseVisualStyleBackColor = true;
			this.buttonBrowseDBFile2.Click += new System.EventHandler(this.buttonBrowseDBFile2_Click);
			// 
			// buttonBrowseDBFile3
			// 
			resources.ApplyResources(this.buttonBrowseDBFile3, "buttonBrowseDBFile3");
			this.buttonBrowseDBFile3.Name = "buttonBrowseDBFile3";
			this.buttonBrowseDBFile3.UseVisualStyleBackColor = true;
			this.buttonBrowseDBFile3.Click += new System.EventHandler(this.buttonBrowseDBFile3_Click);
			// 
			// labelDBFile5
			// 
			resources.ApplyResources(this.labelDBFile5, "labelDBFile5");
			this.labelDBFile5.Name = "labelDBFile5";
			this.toolTip1.SetToolTip(this.labelDBFile5, resources.GetString("labelDBFile5.ToolTip"));
			// 
			// buttonBrowseDBFile4
			// 
			resources.ApplyResources(this.buttonBrowseDBFile4, "buttonBrowseDBFile4");
			this.buttonBrowseDBFile4.Name = "buttonBrowseDBFile4";
			this.buttonBrowseDBFile4.UseVisualStyleBackColor = true;
			this.buttonBrowseDBFile4.Click += new System.EventHandler(this.buttonBrowseDBFile4_Click);
			// 
			// tableLayoutPanel10
			// 
			resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
			this.tableLayoutPanel10.Controls.Add(this.checkBoxDBSearch, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.linkLabelDBdownload, 0, 1);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			// 
			// checkBoxDBSearch
			// 
			resources.ApplyResources(this.checkBoxDBSearch, "checkBoxDBSearch");
			this.checkBoxDBSearch.Checked = true;
			this.checkBoxDBSearch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxDBSearch.Name = "checkBoxDBSearch";
			this.checkBoxDBSearch.UseVisualStyleBackColor = true;
			this.checkBoxDBSearch.CheckedChanged += new System.EventHandler(this.checkBoxDBSearch_CheckedChanged);
			// 
			// linkLabelDBdownload
			// 
			resources.ApplyResources(this.linkLabelDBdownload, "linkLabelDBdownload");
			this.linkLabelDBdownload.Name = "linkLabelDBdownload";
			this.linkLabelDBdownload.TabStop = true;
			this.linkLabelDBdownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDBdownload_LinkClicked);
			// 
			// tabPageEngine
			// 
			this.tabPageEngine.Controls.Add(this.groupBoxEvalThresholds);
			this.tabPageEngine.Controls.Add(this.groupBoxEngineParameters);
			this.tabPageEngine.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.tabPageEngine, "tabPageEngine");
			this.tabPageEngine.Name = "tabPageEngine";
			this.tabPageEngine.UseVisualStyleBackColor = true;
			// 
			// groupBoxEvalThresholds
			// 
			this.groupBoxEvalThresholds.Controls.Add(this.tableLayoutPanel6);
			resources.ApplyResources(this.groupBoxEvalThresholds, "groupBoxEvalThresholds");
			this.groupBoxEvalThresholds.Name = "groupBoxEvalThresholds";
			this.groupBoxEvalThresholds.TabStop = false;
			// 
			// tableLayoutPanel6
			// 
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
			this.tableLayoutPanel6.Controls.Add(this.labelInaccuracy, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.numericUpDownInaccuracy, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.labelFirstMove, 2, 3);
			this.tableLayoutPanel6.Controls.Add(this.numericUpDownFirstMove, 3, 3);
			this.tableLayoutPanel6.Controls.Add(this.numericUpDownPositiveCommentsEnd, 3, 2);
			this.tableLayoutPanel6.Controls.Add(this.labelMistake, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.labelBlunder, 0, 2);
			this.tableLayoutPanel6.Controls.Add(this.numericUpDownMistake, 1, 1);
			this.tableLayoutPanel6.Controls.Add(this.checkBoxVarEval, 4, 1);
			this.tableLayoutPanel6.Controls.Add(this.numericUpDownPositiveCommentsBegin, 3, 1);
			this.tableLayoutPanel6.Controls.Add(this.checkBoxDisplayEvals, 4, 2);
			this.tableLayoutPanel6.Controls.Add(this.labelPositiveCommentsEnd, 2, 2);
			this.tableLayoutPanel6.Controls.Add(this.numericUpDownWinLoseScore, 3, 0);
			this.tableLayoutPanel6.Controls.Add(this.numericUpDownBlunder, 1, 2);
			this.tableLayoutPanel6.Controls.Add(this.labelWinLoseScore, 2, 0);
			this.tableLayoutPanel6.Controls.Add(this.labelPositiveCommentsBegin, 2, 1);
			this.tableLayoutPanel6.Controls.Add(this.labelChessbaseEvals, 0, 3);
			this.tableLayoutPanel6.Controls.Add(this.comboBoxChessbaseEvals, 1, 3);
			this.tableLayoutPanel6.Controls.Add(this.checkBoxAdaptiveThresholds, 4, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			// 
			// labelInaccuracy
			// 
			resources.ApplyResources(this.labelInaccuracy, "labelInaccuracy");
			this.labelInaccuracy.Name = "labelInaccuracy";
			// 
			// numericUpDownInaccuracy
			// 
			resources.ApplyResources(this.numericUpDownInaccuracy, "numericUpDownInaccuracy");
			this.numericUpDownInaccuracy.DecimalPlaces = 2;
			this.numericUpDownInaccuracy.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			this.numericUpDownInaccuracy.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDownInaccuracy.Name = "numericUpDownInaccuracy";
			this.numericUpDownInaccuracy.Value = new decimal(new int[] { 3, 0, 0, 65536 });
			this.numericUpDownInaccuracy.ValueChanged += new System.EventHandler(this.numericUpDownInaccuracy_ValueChanged);
			// 
			// labelFirstMove
			// 
			resources.ApplyResources(this.labelFirstMove, "labelFirstMove");
			this.labelFirstMove.Name = "labelFirstMove";
			// 
			// numericUpDownFirstMove
			// 
			resources.ApplyResources(this.numericUpDownFirstMove, "numericUpDownFirstMove");
			this.numericUpDownFirstMove.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownFirstMove.Name = "numericUpDownFirstMove";
			this.numericUpDownFirstMove.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownFirstMove.ValueChanged += new System.EventHandler(this.numericUpDownFirstMove_ValueChanged);
			// 
			// numericUpDownPositiveCommentsEnd
			// 
			resources.ApplyResources(this.numericUpDownPositiveCommentsEnd, "numericUpDownPositiveCommentsEnd");
			this.numericUpDownPositiveCommentsEnd.DecimalPlaces = 2;
			this.numericUpDownPositiveCommentsEnd.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			this.numericUpDownPositiveCommentsEnd.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownPositiveCommentsEnd.Name = "numericUpDownPositiveCommentsEnd";
			this.numericUpDownPositiveCommentsEnd.Value = new decimal(new int[] { 9, 0, 0, 0 });
			this.numericUpDownPositiveCommentsEnd.ValueChanged += new System.EventHandler(this.numericUpDownPositiveCommentsEnd_ValueChanged);
			// 
			// labelMistake
			// 
			resources.ApplyResources(this.labelMistake, "labelMistake");
			this.labelMistake.Name = "labelMistake";
			// 
			// labelBlunder
			// 
			resources.ApplyResources(this.labelBlunder, "labelBlunder");
			this.labelBlunder.Name = "labelBlunder";
			// 
			// numericUpDownMistake
			// 
			resources.ApplyResources(this.numericUpDownMistake, "numericUpDownMistake");
			this.numericUpDownMistake.DecimalPlaces = 2;
			this.numericUpDownMistake.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			this.numericUpDownMistake.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
			this.numericUpDownMistake.Name = "numericUpDownMistake";
			this.numericUpDownMistake.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownMistake.ValueChanged += new System.EventHandler(this.numericUpDownMistake_ValueChanged);
			// 
			// checkBoxVarEval
			// 
			resources.ApplyResources(this.checkBoxVarEval, "checkBoxVarEval");
			this.checkBoxVarEval.Name = "checkBoxVarEval";
			this.toolTip1.SetToolTip(this.checkBoxVarEval, resources.GetString("checkBoxVarEval.ToolTip"));
			this.checkBoxVarEval.UseVisualStyleBackColor = true;
			this.checkBoxVarEval.CheckedChanged += new System.EventHandler(this.checkBoxVarEval_CheckedChanged);
			// 
			// numericUpDownPositiveCommentsBegin
			// 
			resources.ApplyResources(this.numericUpDownPositiveCommentsBegin, "numericUpDownPositiveCommentsBegin");
			this.numericUpDownPositiveCommentsBegin.DecimalPlaces = 2;
			this.numericUpDownPositiveCommentsBegin.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			this.numericUpDownPositiveCommentsBegin.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownPositiveCommentsBegin.Name = "numericUpDownPositiveCommentsBegin";
			this.numericUpDownPositiveCommentsBegin.ValueChanged += new System.EventHandler(this.numericUpDownPositiveCommentsBegin_ValueChanged);
			// 
			// checkBoxDisplayEvals
			// 
			resources.ApplyResources(this.checkBoxDisplayEvals, "checkBoxDisplayEvals");
			this.checkBoxDisplayEvals.Name = "checkBoxDisplayEvals";
			this.toolTip1.SetToolTip(this.checkBoxDisplayEvals, resources.GetString("checkBoxDisplayEvals.ToolTip"));
			this.checkBoxDisplayEvals.UseVisualStyleBackColor = true;
			this.checkBoxDisplayEvals.CheckedChanged += new System.EventHandler(this.checkBoxDisplayEvals_CheckedChanged);
			// 
			// labelPositiveCommentsEnd
			// 
			resources.ApplyResources(this.labelPositiveCommentsEnd, "labelPositiveCommentsEnd");
			this.labelPositiveCommentsEnd.Name = "labelPositiveCommentsEnd";
			// 
			// numericUpDownWinLoseScore
			// 
			resources.ApplyResources(this.numericUpDownWinLoseScore, "numericUpDownWinLoseScore");
			this.numericUpDownWinLoseScore.DecimalPlaces = 2;
			this.numericUpDownWinLoseScore.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			this.numericUpDownWinLoseScore.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownWinLoseScore.Name = "numericUpDownWinLoseScore";
			this.numericUpDownWinLoseScore.Value = new decimal(new int[] { 175, 0, 0, 131072 });
			this.numericUpDownWinLoseScore.ValueChanged += new System.EventHandler(this.numericUpDownWinLoseScore_ValueChanged);
			// 
			// numericUpDownBlunder
			// 
			resources.ApplyResources(this.numericUpDownBlunder, "numericUpDownBlunder");
			this.numericUpDownBlunder.DecimalPlaces = 2;
			this.numericUpDownBlunder.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			this.numericUpDownBlunder.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
			this.numericUpDownBlunder.Name = "numericUpDownBlunder";
			this.numericUpDownBlunder.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDownBlunder.ValueChanged += new System.EventHandler(this.numericUpDownBlunder_ValueChanged);
			// 
			// labelWinLoseScore
			// 
			resources.ApplyResources(this.labelWinLoseScore, "labelWinLoseScore");
			this.labelWinLoseScore.Name = "labelWinLoseScore";
			// 
			// labelPositiveCommentsBegin
			// 
			resources.ApplyResources(this.labelPositiveCommentsBegin, "labelPositiveCommentsBegin");
			this.labelPositiveCommentsBegin.Name = "labelPositiveCommentsBegin";
			// 
			// labelChessbaseEvals
			// 
			resources.ApplyResources(this.labelChessbaseEvals, "labelChessbaseEvals");
			this.labelChessbaseEvals.Name = "labelChessbaseEvals";
			// 
			// comboBoxChessbaseEvals
			// 
			resources.ApplyResources(this.comboBoxChessbaseEvals, "comboBoxChessbaseEvals");
			this.comboBoxChessbaseEvals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxChessbaseEvals.FormattingEnabled = true;
			this.comboBoxChessbaseEvals.Name = "comboBoxChessbaseEvals";
			this.comboBoxChessbaseEvals.SelectedIndexChanged += new System.EventHandler(this.comboBoxChessbaseEvals_SelectedIndexChanged);
			// 
			// checkBoxAdaptiveThresholds
			// 
			resources.ApplyResources(this.checkBoxAdaptiveThresholds, "checkBoxAdaptiveThresholds");
			this.checkBoxAdaptiveThresholds.Name = "checkBoxAdaptiveThresholds";
			this.toolTip1.SetToolTip(this.checkBoxAdaptiveThresholds, resources.GetString("checkBoxAdaptiveThresholds.ToolTip"));
			this.checkBoxAdaptiveThresholds.UseVisualStyleBackColor = true;
			this.checkBoxAdaptiveThresholds.CheckedChanged += new System.EventHandler(this.checkBoxAdaptiveThresholds_CheckedChanged);
			// 
			// groupBoxEngineParameters
			// 
			this.groupBoxEngineParameters.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.groupBoxEngineParameters, "groupBoxEngineParameters");
			this.groupBoxEngineParameters.Name = "groupBoxEngineParameters";
			this.groupBoxEngineParameters.TabStop = false;
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.labelEnginePriority, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.comboBoxEnginePriority, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.labelThreads, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownThreads, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.label0AutoConfig, 2, 1);
			this.tableLayoutPanel4.Controls.Add(this.label1, 2, 2);
			this.tableLayoutPanel4.Controls.Add(this.labelTacticalThreads, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownTacticalThreads, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.labelHashSize, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.labelDepthPlies, 5, 1);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownHashSize, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.labelMB, 2, 3);
			this.tableLayoutPanel4.Controls.Add(this.labelVariationDepth, 3, 3);
			this.tableLayoutPanel4.Controls.Add(this.labelMovetime, 3, 0);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownMovetime, 4, 0);
			this.tableLayoutPanel4.Controls.Add(this.labelDepth, 3, 1);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownMultiPV, 4, 2);
			this.tableLayoutPanel4.Controls.Add(this.labelSec, 5, 0);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownDepth, 4, 1);
			this.tableLayoutPanel4.Controls.Add(this.labelMultiPv, 3, 2);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownVariationDepth, 4, 3);
			this.tableLayoutPanel4.Controls.Add(this.labelPlies2, 5, 3);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// labelEnginePriority
			// 
			resources.ApplyResources(this.labelEnginePriority, "labelEnginePriority");
			this.labelEnginePriority.Name = "labelEnginePriority";
			// 
			// comboBoxEnginePriority
			// 
			resources.ApplyResources(this.comboBoxEnginePriority, "comboBoxEnginePriority");
			this.comboBoxEnginePriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEnginePriority.FormattingEnabled = true;
			this.comboBoxEnginePriority.Name = "comboBoxEnginePriority";
			this.comboBoxEnginePriority.SelectedIndexChanged += new System.EventHandler(this.comboBoxEnginePriority_SelectedIndexChanged);
			// 
			// labelThreads
			// 
			resources.ApplyResources(this.labelThreads, "labelThreads");
			this.labelThreads.Name = "labelThreads";
			// 
			// numericUpDownThreads
			// 
			resources.ApplyResources(this.numericUpDownThreads, "numericUpDownThreads");
			this.numericUpDownThreads.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownThreads.Name = "numericUpDownThreads";
			this.numericUpDownThreads.ValueChanged += new System.EventHandler(this.numericUpDownThreads_ValueChanged);
			// 
			// label0AutoConfig
			// 
			resources.ApplyResources(this.label0AutoConfig, "label0AutoConfig");
			this.label0AutoConfig.Name = "label0AutoConfig";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// labelTacticalThreads
			// 
			resources.ApplyResources(this.labelTacticalThreads, "labelTacticalThreads");
			this.labelTacticalThreads.Name = "labelTacticalThreads";
			// 
			// numericUpDownTacticalThreads
			// 
			resources.ApplyResources(this.numericUpDownTacticalThreads, "numericUpDownTacticalThreads");
			this.numericUpDownTacticalThreads.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
			this.numericUpDownTacticalThreads.Name = "numericUpDownTacticalThreads";
			this.numericUpDownTacticalThreads.ValueChanged += new System.EventHandler(this.numericUpDownTacticalThreads_ValueChanged);
			// 
			// labelHashSize
			// 
			resources.ApplyResources(this.labelHashSize, "labelHashSize");
			this.labelHashSize.Name = "labelHashSize";
			// 
			// labelDepthPlies
			// 
			resources.ApplyResources(this.labelDepthPlies, "labelDepthPlies");
			this.labelDepthPlies.Name = "labelDepthPlies";
			// 
			// numericUpDownHashSize
			// 
			resources.ApplyResources(this.numericUpDownHashSize, "numericUpDownHashSize");
			this.numericUpDownHashSize.Maximum = new decimal(new int[] { 131072, 0, 0, 0 });
			this.numericUpDownHashSize.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
			this.numericUpDownHashSize.Name = "numericUpDownHashSize";
			this.numericUpDownHashSize.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownHashSize.ValueChanged += new System.EventHandler(this.numericUpDownHashSize_ValueChanged);
			// 
			// labelMB
			// 
			resources.ApplyResources(this.labelMB, "labelMB");
			this.labelMB.Name = "labelMB";
			// 
			// labelVariationDepth
			// 
			resources.ApplyResources(this.labelVariationDepth, "labelVariationDepth");
			this.labelVariationDepth.Name = "labelVariationDepth";
			// 
			// labelMovetime
			// 
			resources.ApplyResources(this.labelMovetime, "labelMovetime");
			this.labelMovetime.Name = "labelMovetime";
			// 
			// numericUpDownMovetime
			// 
			resources.ApplyResources(this.numericUpDownMovetime, "numericUpDownMovetime");
			this.numericUpDownMovetime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.numericUpDownMovetime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownMovetime.Name = "numericUpDownMovetime";
			this.numericUpDownMovetime.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.numericUpDownMovetime.ValueChanged += new System.EventHandler(this.numericUpDownMovetime_ValueChanged);
			// 
			// labelDepth
			// 
			resources.ApplyResources(this.labelDepth, "labelDepth");
			this.labelDepth.Name = "labelDepth";
			// 
			// numericUpDownMultiPV
			// 
			resources.ApplyResources(this.numericUpDownMultiPV, "numericUpDownMultiPV");
			this.numericUpDownMultiPV.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownMultiPV.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownMultiPV.Name = "numericUpDownMultiPV";
			this.numericUpDownMultiPV.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownMultiPV.ValueChanged += new System.EventHandler(this.numericUpDownMultiPV_ValueChanged);
			// 
			// labelSec
			// 
			resources.ApplyResources(this.labelSec, "labelSec");
			this.labelSec.Name = "labelSec";
			// 
			// numericUpDownDepth
			// 
			resources.ApplyResources(this.numericUpDownDepth, "numericUpDownDepth");
			this.numericUpDownDepth.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownDepth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownDepth.Name = "numericUpDownDepth";
			this.numericUpDownDepth.Value = new decimal(new int[] { 24, 0, 0, 0 });
			this.numericUpDownDepth.ValueChanged += new System.EventHandler(this.numericUpDownDepth_ValueChanged);
			// 
			// labelMultiPv
			// 
			resources.ApplyResources(this.labelMultiPv, "labelMultiPv");
			this.labelMultiPv.Name = "labelMultiPv";
			// 
			// numericUpDownVariationDepth
			// 
			resources.ApplyResources(this.numericUpDownVariationDepth, "numericUpDownVariationDepth");
			this.numericUpDownVariationDepth.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownVariationDepth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownVariationDepth.Name = "numericUpDownVariationDepth";
			this.numericUpDownVariationDepth.Value = new decimal(new int[] { 16, 0, 0, 0 });
			this.numericUpDownVariationDepth.ValueChanged += new System.EventHandler(this.numericUpDownVariationDepth_ValueChanged);
			// 
			// labelPlies2
			// 
			resources.ApplyResources(this.labelPlies2, "labelPlies2");
			this.labelPlies2.Name = "labelPlies2";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.checkBoxEngineAnalysis, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.labelEngine, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.buttonEngineOptions, 5, 0);
			this.tableLayoutPanel2.Controls.Add(this.textBoxEngine, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.buttonEngineBrowse, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.buttonAutoDetect, 4, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// checkBoxEngineAnalysis
			// 
			resources.ApplyResources(this.checkBoxEngineAnalysis, "checkBoxEngineAnalysis");
			this.checkBoxEngineAnalysis.Checked = true;
			this.checkBoxEngineAnalysis.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEngineAnalysis.Name = "checkBoxEngineAnalysis";
			this.checkBoxEngineAnalysis.UseVisualStyleBackColor = true;
			this.checkBoxEngineAnalysis.CheckedChanged += new System.EventHandler(this.checkBoxEngineAnalysis_CheckedChanged);
			// 
			// labelEngine
			// 
			resources.ApplyResources(this.labelEngine, "labelEngine");
			this.labelEngine.Name = "labelEngine";
			// 
			// buttonEngineOptions
			// 
			resources.ApplyResources(this.buttonEngineOptions, "buttonEngineOptions");
			this.buttonEngineOptions.Name = "buttonEngineOptions";
			this.toolTip1.SetToolTip(this.buttonEngineOptions, resources.GetString("buttonEngineOptions.ToolTip"));
			this.buttonEngineOptions.UseVisualStyleBackColor = true;
			this.buttonEngineOptions.Click += new System.EventHandler(this.buttonEngineOptions_Click);
			// 
			// textBoxEngine
			// 
			resources.ApplyResources(this.textBoxEngine, "textBoxEngine");
			this.textBoxEngine.Name = "textBoxEngine";
			this.textBoxEngine.TextChanged += new System.EventHandler(this.textBoxEngine_TextChanged);
			// 
			// buttonEngineBrowse
			// 
			resources.ApplyResources(this.buttonEngineBrowse, "buttonEngineBrowse");
			this.buttonEngineBrowse.Name = "buttonEngineBrowse";
			this.buttonEngineBrowse.UseVisualStyleBackColor = true;
			this.buttonEngineBrowse.Click += new System.EventHandler(this.buttonEngineBrowse_Click);
			// 
			// buttonAutoDetect
			// 
			resources.ApplyResources(this.buttonAutoDetect, "buttonAutoDetect");
			this.buttonAutoDetect.Name = "buttonAutoDetect";
			this.toolTip1.SetToolTip(this.buttonAutoDetect, resources.GetString("buttonAutoDetect.ToolTip"));
			this.buttonAutoDetect.UseVisualStyleBackColor = true;
			this.buttonAutoDetect.Click += new System.EventHandler(this.buttonAutoDetect_Click);
			// 
			// tabControlTabs
			// 
			this.tabControlTabs.Controls.Add(this.tabPageGeneral);
			this.tabControlTabs.Controls.Add(this.tabPageEngine);
			this.tabControlTabs.Controls.Add(this.tabPageDatabase);
			this.tabControlTabs.Controls.Add(this.tabPageDeep);
			this.tabControlTabs.Controls.Add(this.tabPageEngineTest);
			this.tabControlTabs.Controls.Add(this.tabPageDBCompiler);
			this.tabControlTabs.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.tabControlTabs, "tabControlTabs");
			this.tabControlTabs.Name = "tabControlTabs";
			this.tabControlTabs.SelectedIndex = 0;
			this.tabControlTabs.TabIndexChanged += new System.EventHandler(this.tabControlTabs_TabIndexChanged);
			// 
			// tabPageEngineTest
			// 
			this.tabPageEngineTest.Controls.Add(this.tableLayoutPanel3);
			resources.ApplyResources(this.tabPageEngineTest, "tabPageEngineTest");
			this.tabPageEngineTest.Name = "tabPageEngineTest";
			this.tabPageEngineTest.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.labelEngineTest, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.labelTestAvoidSec, 2, 4);
			this.tableLayoutPanel3.Controls.Add(this.labelWaitAvoid, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.labelPuzzleTime, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.numericUpDownPuzzleTime, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.numericUpDownWaitAvoid, 1, 4);
			this.tableLayoutPanel3.Controls.Add(this.labelWaitBest, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.labelPuzzleSec, 2, 2);
			this.tableLayoutPanel3.Controls.Add(this.numericUpDownWaitBest, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.labelTestBestSec, 2, 3);
			this.tableLayoutPanel3.Controls.Add(this.linkLabelArasan, 0, 0);
			this.tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// labelEngineTest
			// 
			resources.ApplyResources(this.labelEngineTest, "labelEngineTest");
			this.tableLayoutPanel3.SetColumnSpan(this.labelEngineTest, 3);
			this.labelEngineTest.Name = "labelEngineTest";
			// 
			// labelTestAvoidSec
			// 
			resources.ApplyResources(this.labelTestAvoidSec, "labelTestAvoidSec");
			this.labelTestAvoidSec.Name = "labelTestAvoidSec";
			// 
			// labelWaitAvoid
			// 
			resources.ApplyResources(this.labelWaitAvoid, "labelWaitAvoid");
			this.labelWaitAvoid.Name = "labelWaitAvoid";
			// 
			// labelPuzzleTime
			// 
			resources.ApplyResources(this.labelPuzzleTime, "labelPuzzleTime");
			this.labelPuzzleTime.Name = "labelPuzzleTime";
			// 
			// numericUpDownPuzzleTime
			// 
			resources.ApplyResources(this.numericUpDownPuzzleTime, "numericUpDownPuzzleTime");
			this.numericUpDownPuzzleTime.Name = "numericUpDownPuzzleTime";
			this.numericUpDownPuzzleTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
			this.numericUpDownPuzzleTime.ValueChanged += new System.EventHandler(this.numericUpDownPuzzleTime_ValueChanged);
			// 
			// numericUpDownWaitAvoid
			// 
			resources.ApplyResources(this.numericUpDownWaitAvoid, "numericUpDownWaitAvoid");
			this.numericUpDownWaitAvoid.Name = "numericUpDownWaitAvoid";
			this.numericUpDownWaitAvoid.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.numericUpDownWaitAvoid.ValueChanged += new System.EventHandler(this.numericUpDownWaitAvoid_ValueChanged);
			// 
			// labelWaitBest
			// 
			resources.ApplyResources(this.labelWaitBest, "labelWaitBest");
			this.labelWaitBest.Name = "labelWaitBest";
			// 
			// labelPuzzleSec
			// 
			resources.ApplyResources(this.labelPuzzleSec, "labelPuzzleSec");
			this.labelPuzzleSec.Name = "labelPuzzleSec";
			// 
			// numericUpDownWaitBest
			// 
			resources.ApplyResources(this.numericUpDownWaitBest, "numericUpDownWaitBest");
			this.numericUpDownWaitBest.Name = "numericUpDownWaitBest";
			this.numericUpDownWaitBest.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownWaitBest.ValueChanged += new System.EventHandler(this.numericUpDownWaitBest_ValueChanged);
			// 
			// labelTestBestSec
			// 
			resources.ApplyResources(this.labelTestBestSec, "labelTestBestSec");
			this.labelTestBestSec.Name = "labelTestBestSec";
			// 
			// linkLabelArasan
			// 
			resources.ApplyResources(this.linkLabelArasan, "linkLabelArasan");
			this.tableLayoutPanel3.SetColumnSpan(this.linkLabelArasan, 3);
			this.linkLabelArasan.Name = "linkLabelArasan";
			this.linkLabelArasan.TabStop = true;
			this.linkLabelArasan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelArasan_LinkClicked);
			// 
			// tabPageDBCompiler
			// 
			this.tabPageDBCompiler.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.tabPageDBCompiler, "tabPageDBCompiler");
			this.tabPageDBCompiler.Name = "tabPageDBCompiler";
			this.tabPageDBCompiler.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.labelCompilerThreads, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxMaxDBfiles, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownCompilerThreads, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelMaxDBFiles, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownMaxEloDiff, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelMaxEloDiff, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelMaxFullMoves, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelMinElo, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownMinElo, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownMaxMoves, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelCommit, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDownCommitAfterNgames, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelGames, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelCompilerAutoconfig, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelCompilerMoves, 2, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// labelCompilerThreads
			// 
			resources.ApplyResources(this.labelCompilerThreads, "labelCompilerThreads");
			this.labelCompilerThreads.Name = "labelCompilerThreads";
			this.toolTip1.SetToolTip(this.labelCompilerThreads, resources.GetString("labelCompilerThreads.ToolTip"));
			// 
			// comboBoxMaxDBfiles
			// 
			resources.ApplyResources(this.comboBoxMaxDBfiles, "comboBoxMaxDBfiles");
			this.comboBoxMaxDBfiles.FormattingEnabled = true;
			this.comboBoxMaxDBfiles.Items.AddRange(new object[] {
				resources.GetString("comboBoxMaxDBfiles.Items"),
				resources.GetString("comboBoxMaxDBfiles.Items1"),
				resources.GetString("comboBoxMaxDBfiles.Items2"),
				resources.GetString("comboBoxMaxDBfiles.Items3")});
			this.comboBoxMaxDBfiles.Name = "comboBoxMaxDBfiles";
			this.comboBoxMaxDBfiles.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxDBfiles_SelectedIndexChanged);
			// 
			// numericUpDownCompilerThreads
			// 
			resources.ApplyResources(this.numericUpDownCompilerThreads, "numericUpDownCompilerThreads");
			this.numericUpDownCompilerThreads.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericUpDownCompilerThreads.Name = "numericUpDownCompilerThreads";
			this.toolTip1.SetToolTip(this.numericUpDownCompilerThreads, resources.GetString("numericUpDownCompilerThreads.ToolTip"));
			this.numericUpDownCompilerThreads.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// labelMaxDBFiles
			// 
			resources.ApplyResources(this.labelMaxDBFiles, "labelMaxDBFiles");
			this.labelMaxDBFiles.Name = "labelMaxDBFiles";
			this.toolTip1.SetToolTip(this.labelMaxDBFiles, resources.GetString("labelMaxDBFiles.ToolTip"));
			// 
			// numericUpDownMaxEloDiff
			// 
			resources.ApplyResources(this.numericUpDownMaxEloDiff, "numericUpDownMaxEloDiff");
			this.numericUpDownMaxEloDiff.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
			this.numericUpDownMaxEloDiff.Name = "numericUpDownMaxEloDiff";
			this.numericUpDownMaxEloDiff.Value = new decimal(new int[] { 200, 0, 0, 0 });
			this.numericUpDownMaxEloDiff.ValueChanged += new System.EventHandler(this.numericUpDownMaxEloDiff_ValueChanged);
			// 
			// labelMaxEloDiff
			// 
			resources.ApplyResources(this.labelMaxEloDiff, "labelMaxEloDiff");
			this.labelMaxEloDiff.Name = "labelMaxEloDiff";
			this.toolTip1.SetToolTip(this.labelMaxEloDiff, resources.GetString("labelMaxEloDiff.ToolTip"));
			// 
			// labelMaxFullMoves
			// 
			resources.ApplyResources(this.labelMaxFullMoves, "labelMaxFullMoves");
			this.labelMaxFullMoves.Name = "labelMaxFullMoves";
			this.toolTip1.SetToolTip(this.labelMaxFullMoves, resources.GetString("labelMaxFullMoves.ToolTip"));
			// 
			// labelMinElo
			// 
			resources.ApplyResources(this.labelMinElo, "labelMinElo");
			this.labelMinElo.Name = "labelMinElo";
			this.toolTip1.SetToolTip(this.labelMinElo, resources.GetString("labelMinElo.ToolTip"));
			// 
			// numericUpDownMinElo
			// 
			resources.ApplyResources(this.numericUpDownMinElo, "numericUpDownMinElo");
			this.numericUpDownMinElo.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
			this.numericUpDownMinElo.Name = "numericUpDownMinElo";
			this.numericUpDownMinElo.Value = new decimal(new int[] { 2300, 0, 0, 0 });
			this.numericUpDownMinElo.ValueChanged += new System.EventHandler(this.numericUpDownMinElo_ValueChanged);
			// 
			// numericUpDownMaxMoves
			// 
			resources.ApplyResources(this.numericUpDownMaxMoves, "numericUpDownMaxMoves");
			this.numericUpDownMaxMoves.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDownMaxMoves.Name = "numericUpDownMaxMoves";
			this.numericUpDownMaxMoves.Value = new decimal(new int[] { 20, 0, 0, 0 });
			this.numericUpDownMaxMoves.ValueChanged += new System.EventHandler(this.numericUpDownMaxMoves_ValueChanged);
			// 
			// labelCommit
			// 
			resources.ApplyResources(this.labelCommit, "labelCommit");
			this.labelCommit.Name = "labelCommit";
			this.toolTip1.SetToolTip(this.labelCommit, resources.GetString("labelCommit.ToolTip"));
			// 
			// numericUpDownCommitAfterNgames
			// 
			resources.ApplyResources(this.numericUpDownCommitAfterNgames, "numericUpDownCommitAfterNgames");
			this.numericUpDownCommitAfterNgames.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDownCommitAfterNgames.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.numericUpDownCommitAfterNgames.Name = "numericUpDownCommitAfterNgames";
			this.numericUpDownCommitAfterNgames.Value = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownCommitAfterNgames.ValueChanged += new System.EventHandler(this.numericUpDownCommitAfterNgames_ValueChanged);
			// 
			// labelGames
			// 
			resources.ApplyResources(this.labelGames, "labelGames");
			this.labelGames.Name = "labelGames";
			// 
			// labelCompilerAutoconfig
			// 
			resources.ApplyResources(this.labelCompilerAutoconfig, "labelCompilerAutoconfig");
			this.labelCompilerAutoconfig.Name = "labelCompilerAutoconfig";
			// 
			// labelCompilerMoves
			// 
			resources.ApplyResources(this.labelCompilerMoves, "labelCompilerMoves");
			this.labelCompilerMoves.Name = "labelCompilerMoves";
			// 
			// UserSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel12);
			this.Controls.Add(this.tabControlTabs);
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserSettings";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.tabPageGeneral.ResumeLayout(false);
			this.tableLayoutPanel11.ResumeLayout(false);
			this.tableLayoutPanel11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMmapSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCacheSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownUseMem)).EndInit();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxGames)).EndInit();
			this.tableLayoutPanel12.ResumeLayout(false);
			this.tabPageDeep.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepSkipPlaying)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepDepth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepMaxMoves)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepMaxPVs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepMaxGames)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeepFirstMove)).EndInit();
			this.tabPageDatabase.ResumeLayout(false);
			this.tableLayoutPanel14.ResumeLayout(false);
			this.groupBoxBestMoveDatabases.ResumeLayout(false);
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuickMoveTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBestMovesOnline)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxBestMoves)).EndInit();
			this.tableLayoutPanel15.ResumeLayout(false);
			this.tableLayoutPanel15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDBFirstMove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiscardRareMoves)).EndInit();
			this.tableLayoutPanel13.ResumeLayout(false);
			this.tableLayoutPanel13.PerformLayout();
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel10.PerformLayout();
			this.tabPageEngine.ResumeLayout(false);
			this.tabPageEngine.PerformLayout();
			this.groupBoxEvalThresholds.ResumeLayout(false);
			this.groupBoxEvalThresholds.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInaccuracy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFirstMove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPositiveCommentsEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMistake)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPositiveCommentsBegin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWinLoseScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlunder)).EndInit();
			this.groupBoxEngineParameters.ResumeLayout(false);
			this.groupBoxEngineParameters.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTacticalThreads)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHashSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMovetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMultiPV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDepth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVariationDepth)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tabControlTabs.ResumeLayout(false);
			this.tabPageEngineTest.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPuzzleTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWaitAvoid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownWaitBest)).EndInit();
			this.tabPageDBCompiler.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompilerThreads)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxEloDiff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinElo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxMoves)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCommitAfterNgames)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
