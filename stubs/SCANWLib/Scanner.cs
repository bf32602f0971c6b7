// Stand-in for the card scanner's SDK (the COM library SCANWLib), which can't be had here.
// Only the members that ScannerForm calls. The device is a tray folder named by the environment
// variable SCANW_TRAY: a card in it is NAME.jpg with NAME.txt beside it (one Field=Value line each).
// InitLibrary is the SDK's licence check: this stand-in refuses every key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SCANWLib
{
	/// <summary>What every class of the SDK has.</summary>
	public abstract class ScanWLibrary
	{
		public const int InvalidLicense = -21;

		/// <summary>The licence check: no key is valid for the stand-in.</summary>
		public int InitLibrary(string key)
		{
			return InvalidLicense;
		}
	}

	/// <summary>The scanner itself.</summary>
	public class SLibExClass : ScanWLibrary
	{
		public const int NoPaper = -3;
		const string CalibrationMarker = "calibrated";

		/// <summary>The cards scanned so far, by the path they were scanned to.</summary>
		internal static readonly Dictionary<string, Dictionary<string, string>> Scanned = new Dictionary<string, Dictionary<string, string>>();

		public int ScanHeight { get; set; }
		public int ScanWidth { get; set; }
		public int ScannerColorScheme { get; set; }
		public int Resolution { get; set; }

		public string Version
		{
			get { return "stand-in 1.0"; }
		}

		static string Tray
		{
			get { return Environment.GetEnvironmentVariable("SCANW_TRAY") ?? ""; }
		}

		/// <summary>The image of the card in the tray, or null.</summary>
		static string Card()
		{
			if (!Directory.Exists(Tray))
				return null;
			return Directory.GetFiles(Tray, "*.jpg").OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
		}

		static void TakeOut(string card)
		{
			File.Delete(card);
			File.Delete(Path.ChangeExtension(card, ".txt"));
		}

		public int PaperInTray
		{
			get { return Card() == null ? 0 : 1; }
		}

		public int IsNeedCalibration
		{
			get { return File.Exists(Path.Combine(Tray, CalibrationMarker)) ? 0 : 1; }
		}

		public void CalibrateScanner()
		{
			string card = Card();
			if (card != null)
				TakeOut(card);
			File.WriteAllText(Path.Combine(Tray, CalibrationMarker), "");
		}

		public void Clean()
		{
			string card = Card();
			if (card != null)
				TakeOut(card);
		}

		public int ScanToFileEx(string path)
		{
			string card = Card();
			if (card == null)
				return NoPaper;
			var fields = new Dictionary<string, string>();
			string text = Path.ChangeExtension(card, ".txt");
			if (File.Exists(text))
			{
				foreach (string line in File.ReadAllLines(text))
				{
					int eq = line.IndexOf('=');
					if (eq > 0)
						fields[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
				}
			}
			File.Copy(card, path, true);
			TakeOut(card);
			lock (Scanned)
				Scanned[Path.GetFullPath(path)] = fields;
			return 1;
		}
	}

	/// <summary>Reads the fields of a scanned card.</summary>
	public class IdDataClass : ScanWLibrary
	{
		Dictionary<string, string> detected;
		string detectedPath;
		int detectedRegion = -1;
		Dictionary<string, string> processed;

		public string NameFirst { get; private set; }
		public string NameMiddle { get; private set; }
		public string NameLast { get; private set; }
		public string Address { get; private set; }
		public string City { get; private set; }
		public string State { get; private set; }
		public string Zip { get; private set; }
		public string license { get; private set; }
		public string DateOfBirth { get; private set; }

		static string Field(Dictionary<string, string> fields, string name)
		{
			string value;
			return fields.TryGetValue(name, out value) ? value : "";
		}

		/// <summary>The region of the card last scanned to imagePath, from its State; -1 when it has none.</summary>
		public int AutoDetectState(string imagePath)
		{
			lock (SLibExClass.Scanned)
				SLibExClass.Scanned.TryGetValue(Path.GetFullPath(imagePath), out detected);
			detectedPath = Path.GetFullPath(imagePath);
			string state = detected == null ? "" : Field(detected, "State");
			detectedRegion = -1;
			if (state.Length > 0)
			{
				detectedRegion = 0;
				foreach (char c in state.ToUpperInvariant())
					detectedRegion = detectedRegion * 256 + c;
			}
			return detectedRegion;
		}

		/// <summary>1 when the region was detected on the scanned card at imagePath, -2 otherwise.</summary>
		public int ProcState(string imagePath, int region)
		{
			if (detected == null || region < 0 || region != detectedRegion || Path.GetFullPath(imagePath) != detectedPath)
				return -2;
			processed = detected;
			return 1;
		}

		public int RefreshData()
		{
			if (processed == null)
				return -2;
			NameFirst = Field(processed, "NameFirst");
			NameMiddle = Field(processed, "NameMiddle");
			NameLast = Field(processed, "NameLast");
			Address = Field(processed, "Address");
			City = Field(processed, "City");
			State = Field(processed, "State");
			Zip = Field(processed, "Zip");
			license = Field(processed, "license");
			DateOfBirth = Field(processed, "DateOfBirth");
			return 1;
		}
	}

	/// <summary>Image tools: the stand-in's cards need no turning.</summary>
	public class CImageClass : ScanWLibrary
	{
		public int RotateImage(string source, int angle, int flags, string destination)
		{
			return 1;
		}
	}

	public class CBarCodeClass : ScanWLibrary
	{
	}

	public class COcrClass : ScanWLibrary
	{
	}
}
