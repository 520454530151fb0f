/*
 * Keeps a fixed table of named string settings with defaults, backed by a file of "name = value"
 * lines beside the executing assembly, plus small process and assembly helpers. LoadSettings fills
 * every value at once; otherwise GetSetting reads each value from the file on first request.
 * PutSetting changes a value and marks the table dirty, and SaveSettings then rewrites the file
 * with only the non-default values.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PikConv
{
	public static class Util
	{
		/// <summary>
		/// A null value means the setting has not been read yet; defaultValue is used when the file
		/// lacks the name.
		/// </summary>
		struct Setting
		{
			public Setting(string name, string defaultValue)
			{
				this.name = name; value = null; this.defaultValue = defaultValue;
			}
			public string name;
			public string value;
			public string defaultValue;
		};

		static string appCfgPath = Path.Combine (Path.GetDirectoryName (Assembly.GetExecutingAssembly ().Location), Application.ProductName + ".cfg");
		static bool settingsNeedToSave = false;

		static Setting[] settings = new Setting[]{
			new Setting("BmpChecked", bool.FalseString),
			new Setting("GifChecked", bool.FalseString),
			new Setting("JpegChecked", bool.FalseString),
			new Setting("PngChecked", bool.FalseString),
			new Setting("FoundIn", ""),
			new Setting("ConvertTo", "-1"),
			new Setting("IncludeSubFolder", bool.FalseString),
			new Setting("DelSrcFile", bool.FalseString),
			new Setting("BmpExtension", ".bmp"),
			new Setting("JpegExtension", ".jpg"),
			new Setting("JpegQuality", "75")
		};


		// extract settings from a CFG file
		// but .cfg should be formatted like this:
		// ParamName = Value
		static string LoadCfgSetting(string settingName, string defaultValue, string cfgPath)
		{
			// A missing file is read as empty text, so the loop finds nothing and the default is
			// returned.
			using (TextReader stream = File.Exists (cfgPath) ? new StreamReader (File.OpenRead (cfgPath)) : (TextReader)new StringReader (""))
			{
				string line;

				// search for the parameter
				while ((line = stream.ReadLine ()) != null)
				{
					// Splitting at the first '=' only keeps any later '=' in the value; lines
					// without '=' are skipped.
					string[] lineSplit = line.Split (new char[] { '=' }, 2);

					if (lineSplit.Length == 2)
					{
						string param = lineSplit[0].Trim ();
						string value = lineSplit[1].Trim ();

						// Names match ignoring case and the first matching line wins.
						if (string.Compare (param, settingName, true) == 0)
						{
							return value;
						}
					}
				}
			}
			return defaultValue;
		}


		static string LoadAppCfgSetting(string settingName, string defaultValue)
		{
			return LoadCfgSetting (settingName, defaultValue, appCfgPath);
		}


		static void LoadAppCfg()
		{
			StringDictionary cfgDictionary = new StringDictionary ();

			using (TextReader stream = File.Exists (appCfgPath) ? new StreamReader (File.OpenRead (appCfgPath)) : (TextReader)new StringReader (""))
			{
				string line;

				while ((line = stream.ReadLine ()) != null)
				{
					string[] lineSplit = line.Split (new char[] { '=' }, 2);

					if (lineSplit.Length == 2)
					{
						string param = lineSplit[0].Trim ();
						string value = lineSplit[1].Trim ();
						// StringDictionary keys ignore case; a name repeated in the file makes Add
						// throw.
						cfgDictionary.Add (param, value);
					}
				}
			}

			for (int i = 0; i < settings.Length; ++i)
			{
				// Setting is a struct, so st is a copy and must be written back below or the
				// change is lost.
				Setting st = settings[i];

				if (cfgDictionary.ContainsKey (st.name))
				{
					st.value = cfgDictionary[st.name];
				}
				else
				{
					st.value = st.defaultValue;
				}
				settings[i] = st;
			}
		}


		static void SaveAppCfg()
		{
			List<string> lines = new List<string> ();

			for (int i = 0; i < settings.Length; ++i)
			{
				Setting st = settings[i];

				// Defaults and unread values are left out, so a setting put back to its default
				// disappears from the file.
				if (st.value != null && st.value != st.defaultValue)
				{
					lines.Add (st.name + " = " + st.value);
				}
			}
			// Overwrites the whole file, leaving it empty when every value is default.
			File.WriteAllLines (appCfgPath, lines.ToArray ());
		}


		public static void LoadSettings()
		{
			LoadAppCfg ();
		}

		public static string GetDefaultSetting(string settingName)
		{
			for (int i = 0; i < settings.Length; ++i)
			{
				Setting st = settings[i];

				if (string.Compare (st.name, settingName, true) == 0)
				{
					return st.defaultValue;
				}
			}
			return "";
		}

		public static string GetSetting(string settingName)
		{
			for (int i = 0; i < settings.Length; ++i)
			{
				Setting st = settings[i];

				if (string.Compare (st.name, settingName, true) == 0)
				{
					if (st.value != null)
					{
						return st.value;
					}
					else
					{
						// Read from the file when LoadSettings has not run, then cached in the
						// table.
						st.value = LoadAppCfgSetting (st.name, st.defaultValue);
						settings[i] = st;
						return st.value;
					}
				}
			}
			return "";
		}


		public static void PutSetting(string settingName, string settingValue)
		{
			for (int i = 0; i < settings.Length; ++i)
			{
				Setting st = settings[i];

				// This comparison is case-sensitive; an unknown name changes nothing and leaves
				// the dirty flag alone.
				if (st.name == settingName)
				{
					st.value = settingValue;
					settings[i] = st;
					settingsNeedToSave = true;
					return;
				}
			}
		}


		public static void SaveSettings()
		{
			if (!settingsNeedToSave)
				return;

			// The flag is cleared before writing and any exception is swallowed, so a failed save
			// is not retried until another PutSetting.
			settingsNeedToSave = false;

			try
			{
				SaveAppCfg ();
			}
			catch { }
		}


		[DllImport ("kernel32.dll")]
		static extern bool SetProcessWorkingSetSize(IntPtr hProcess, uint dwMinimumWorkingSetSize, uint dwMaximumWorkingSetSize);


		public static bool TrimCurrentProcessWorkingSet()
		{
			// Passes uint.MaxValue as both minimum and maximum and returns the API's success flag.
			return SetProcessWorkingSetSize (Process.GetCurrentProcess ().Handle, uint.MaxValue, uint.MaxValue);
		}



		public static string GetAssemblyTitle()
		{
			object[] attributes = Assembly.GetExecutingAssembly ().GetCustomAttributes (typeof (AssemblyTitleAttribute), false);

			if (attributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyTitleAttribute)attributes[0]).Title;
		}
		public static string GetAssemblyCopyright()
		{
			object[] attributes = Assembly.GetExecutingAssembly ().GetCustomAttributes (typeof (AssemblyCopyrightAttribute), false);

			if (attributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
		}
	}
}
