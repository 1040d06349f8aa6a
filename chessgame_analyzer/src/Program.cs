using Chess;
using System;
using System.Windows.Forms;

namespace chessgame_analyzer
{
	public enum TriState
	{
		Auto,
		True,
		False
	}

	static class Program
	{
		// The engine's file name, looked for in the program's folder.
		private const string ENGINE_FILE = "stockfish";

		public static string lang = Properties.Settings.Default.lang;
		// The program's folder, where the browse dialogs start.
		public static string base_dir = AppDomain.CurrentDomain.BaseDirectory;
		public static string engine_path = "";
		public static int proc_number;
		public static float free_mem;

		/// <summary>
		/// Reads the processor count and free memory, and finds the engine when engine_path is
		/// empty. Misc returns 0 when it cannot tell; the stored threads and hash settings then
		/// stand in, so the Threads and Hash controls accept the values.
		/// </summary>
		public static void AutoConfig()
		{
			proc_number = Misc.proc_number(lang);
			if (proc_number == 0)
				proc_number = (int)Properties.Settings.Default.threads;
			free_mem = Misc.free_mem(lang);
			if (free_mem == 0)
				free_mem = (float)Properties.Settings.Default.hash_size;
			if (engine_path == "")
			{
				string engine = ENGINE_FILE;
				if (Misc.file_exists(ref engine, lang))
					engine_path = engine;
			}
		}

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			using (UserSettings settings = new UserSettings())
			{
				settings.ShowDialog();
			}
		}
	}
}
