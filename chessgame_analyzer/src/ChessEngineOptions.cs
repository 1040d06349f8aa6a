/*
 * Starts the engine named by the chess_engine setting at the priority of engine_priority, then
 * fills a six-column list with one row per option the engine reports and titles the form with the
 * engine's full name. If starting the engine throws, the list shows a single error line in the
 * language of Program.lang instead, and the engine field stays null. Dispose then disposes the
 * engine only if it was started.
 */
using Chess;
using System;
using System.Windows.Forms;

namespace chessgame_analyzer
{
	/// <summary>
	/// Lists the UCI options that the engine of the chess_engine setting reports: name, type,
	/// default, min, max and combo values. The engine runs while the form is open.
	/// </summary>
	public class ChessEngineOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listViewOptions;
		private ChessEngine engine;

		public ChessEngineOptions()
		{
			InitializeComponent();

			try {
				engine = new ChessEngine(Properties.Settings.Default.chess_engine, Properties.Settings.Default.engine_priority);
			}
			catch (Exception ex) {
				// Only ru selects Russian text; every other value, en included, falls to the
				// English default branch.
				switch (Program.lang) {
					default:
						this.listViewOptions.Items.Add("The engine " + Properties.Settings.Default.chess_engine + " could not be started: " + ex.Message);
						break;

					case "ru":
						this.listViewOptions.Items.Add("Не удалось запустить движок " + Properties.Settings.Default.chess_engine + ": " + ex.Message);
						break;
				}
				this.listViewOptions.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
				// Widens the window to fit the message column plus 8 pixels and never narrows it:
				// with a client 600 wide and a column 700 wide, the client becomes 708.
				this.ClientSize = new System.Drawing.Size(Math.Max(this.ClientSize.Width, this.listViewOptions.Columns[0].Width + 8), this.ClientSize.Height);
				// Returning here skips the option rows and leaves engine null, which Dispose
				// checks.
				return;
			}

			this.Text = engine.FullName;
			foreach (string option in engine.Options) {
				string default_value;
				// An integer default wins over a string default when an option has both; an option
				// with neither gets an empty cell.
				if (engine.OptionDefaultIntValue.ContainsKey(option))
					default_value = engine.OptionDefaultIntValue[option].ToString();
				else if (engine.OptionDefaultStringValue.ContainsKey(option))
					default_value = engine.OptionDefaultStringValue[option];
				else
					default_value = "";
				// Each cell falls back to an empty string when the engine gave no such detail, so
				// every row has all six cells; combo values are joined by spaces.
				this.listViewOptions.Items.Add(new ListViewItem(new string[] {
					option,
					engine.OptionType.ContainsKey(option) ? engine.OptionType[option] : "",
					default_value,
					engine.OptionMinValue.ContainsKey(option) ? engine.OptionMinValue[option].ToString() : "",
					engine.OptionMaxValue.ContainsKey(option) ? engine.OptionMaxValue[option].ToString() : "",
					engine.OptionComboValue.ContainsKey(option) ? String.Join(" ", engine.OptionComboValue[option]) : ""}));
			}
		}

		/// <summary>
		/// The engine process ends with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && engine != null) {
				engine.Dispose();
				engine = null;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.listViewOptions = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// listViewOptions
			// 
			this.listViewOptions.Columns.Add("Name", 160);
			this.listViewOptions.Columns.Add("Type", 60);
			this.listViewOptions.Columns.Add("Default", 120);
			this.listViewOptions.Columns.Add("Min", 50);
			this.listViewOptions.Columns.Add("Max", 80);
			this.listViewOptions.Columns.Add("Combo", 120);
			this.listViewOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewOptions.FullRowSelect = true;
			this.listViewOptions.Name = "listViewOptions";
			this.listViewOptions.View = System.Windows.Forms.View.Details;
			// 
			// ChessEngineOptions
			// 
			this.ClientSize = new System.Drawing.Size(600, 420);
			this.Controls.Add(this.listViewOptions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "ChessEngineOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "UCI";
			this.ResumeLayout(false);
		}
	}
}
