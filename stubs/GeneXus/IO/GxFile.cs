// Stand-in for the GeneXus runtime (see shared/design.md): files and folders on disk (GxFile, GxDirectory,
// their collections, FileUtil). A relative name is taken from the folder the object was made with
// (context.GetPhysicalPath()), else from the current folder; "\" separators are turned into the
// system's. Failures do not throw: ErrCode turns 1 and ErrDescription says why (0 and "" on success).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GeneXus.Utils;

// GxFile stands in the global namespace: 356's pelnora026 names it global::GxFile, and the other callers
// (which name it short) find it there too.
public partial class GxFile
{
	readonly string baseDirectory;
	string source = "";
	StreamReader reader;

	public GxFile(string baseDirectory)
	{
		this.baseDirectory = baseDirectory ?? "";
	}

	internal GxFile(string baseDirectory, string source) : this(baseDirectory)
	{
		Source = source;
	}

	/// <summary>The full path of name, relative names taken from baseDirectory.</summary>
	internal static string Resolve(string baseDirectory, string name)
	{
		string n = (name ?? "").Trim().Replace('\\', Path.DirectorySeparatorChar);
		if (n.Length == 0)
			return "";
		return Path.GetFullPath(Path.IsPathRooted(n) || string.IsNullOrEmpty(baseDirectory) ? n : Path.Combine(baseDirectory.Replace('\\', Path.DirectorySeparatorChar), n));
	}

	public string Source
	{
		get { return source; }
		set { source = value ?? ""; }
	}

	string FullName => Resolve(baseDirectory, source);

	public int ErrCode { get; private set; }

	public string ErrDescription { get; private set; } = "";

	bool Run(Action action)
	{
		try
		{
			action();
			ErrCode = 0;
			ErrDescription = "";
			return true;
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException || e is FormatException)
		{
			ErrCode = 1;
			ErrDescription = e.Message;
			return false;
		}
	}

	public bool Exists() => source.Trim().Length > 0 && File.Exists(FullName);

	public void Delete() => Run(() =>
	{
		if (!File.Exists(FullName))
			throw new FileNotFoundException("File not found: " + FullName);
		File.Delete(FullName);
	});

	/// <summary>Copies the file to that name (replacing a file there).</summary>
	public void Copy(string target) => Run(() => File.Copy(FullName, Resolve(baseDirectory, target), true));

	/// <summary>Moves the file to that name, which becomes its Source.</summary>
	public void Rename(string target)
	{
		string to = Resolve(baseDirectory, target);
		if (Run(() => File.Move(FullName, to)))
			source = to;
	}

	/// <summary>The name with its extension.</summary>
	public string GetName() => Path.GetFileName(FullName);

	/// <summary>The folder it is in (no separator at the end).</summary>
	public string GetPath() => FullName.Length == 0 ? "" : Path.GetDirectoryName(FullName) ?? "";

	public string GetAbsoluteName() => FullName;

	/// <summary>Where the file is: its full path (the web panels turn it into a URL).</summary>
	public string GetURI() => FullName;

	public long GetLength() => Exists() ? new FileInfo(FullName).Length : 0;

	public DateTime GetLastModified() => Exists() ? File.GetLastWriteTime(FullName) : DateTime.MinValue;

	public bool HasExtension() => Path.HasExtension(source);

	/// <summary>The extension without its dot.</summary>
	public string GetExtension() => Path.GetExtension(source).TrimStart('.');

	/// <summary>Gives the file that extension (renaming it on disk when it is there).</summary>
	public void SetExtension(string extension)
	{
		string target = Path.ChangeExtension(FullName, (extension ?? "").TrimStart('.'));
		if (Exists())
			Rename(target);
		else
			source = target;
	}

	/// <summary>Writes the bytes that the Base64 text holds into the file (replacing it).</summary>
	public void FromBase64(string base64) => Run(() => File.WriteAllBytes(FullName, Convert.FromBase64String(base64 ?? "")));

	/// <summary>Opens the file for ReadLine, in that encoding ("": UTF-8, or what a byte order mark says).</summary>
	public void OpenRead(string encoding)
	{
		Close();
		Run(() => reader = new StreamReader(FullName, string.IsNullOrEmpty(encoding) ? Encoding.UTF8 : Encoding.GetEncoding(encoding), true));
	}

	/// <summary>Whether the open file has no more lines.</summary>
	public bool Eof => reader == null || reader.Peek() < 0;

	public string ReadLine() => reader?.ReadLine() ?? "";

	public void Close()
	{
		reader?.Dispose();
		reader = null;
	}
}

namespace GeneXus.Utils
{
	public partial class GxDirectory
	{
		readonly string baseDirectory;

		public GxDirectory(string baseDirectory)
		{
			this.baseDirectory = baseDirectory ?? "";
		}

		public string Source { get; set; } = "";

		string FullName => GxFile.Resolve(baseDirectory, Source);

		public int ErrCode { get; private set; }

		public string ErrDescription { get; private set; } = "";

		public bool Exists() => Source.Trim().Length > 0 && Directory.Exists(FullName);

		public void Create() => Run(() => Directory.CreateDirectory(FullName));

		/// <summary>Deletes the folder, which must be empty.</summary>
		public void Delete() => Run(() => Directory.Delete(FullName, false));

		void Run(Action action)
		{
			try
			{
				action();
				ErrCode = 0;
				ErrDescription = "";
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}

		/// <summary>The files in the folder that match the filter ("": all; else a pattern such as "*.xml"), by name.</summary>
		public GxFileCollection GetFiles(string filter)
		{
			GxFileCollection files = new GxFileCollection();
			if (Exists())
			{
				string[] names = Directory.GetFiles(FullName, string.IsNullOrWhiteSpace(filter) ? "*" : filter.Trim());
				Array.Sort(names, StringComparer.Ordinal);
				foreach (string f in names)
					files.Add(new GxFile("", f));
			}
			return files;
		}

		public GxDirectoryCollection GetDirectories()
		{
			GxDirectoryCollection dirs = new GxDirectoryCollection();
			if (Exists())
			{
				string[] names = Directory.GetDirectories(FullName);
				Array.Sort(names, StringComparer.Ordinal);
				foreach (string d in names)
					dirs.Add(new GxDirectory("") { Source = d });
			}
			return dirs;
		}
	}

	/// <summary>Files, counted from 1.</summary>
	public partial class GxFileCollection
	{
		readonly List<GxFile> items = new List<GxFile>();

		public int ItemCount => items.Count;

		public GxFile Item(int i) => items[i - 1];

		internal void Add(GxFile f) => items.Add(f);
	}

	/// <summary>Folders, counted from 1.</summary>
	public partial class GxDirectoryCollection
	{
		readonly List<GxDirectory> items = new List<GxDirectory>();

		public int ItemCount => items.Count;

		public GxDirectory Item(int i) => items[i - 1];

		internal void Add(GxDirectory d) => items.Add(d);
	}

	public static partial class FileUtil
	{
		/// <summary>The file's name without folder and extension.</summary>
		public static string GetFileName(string path) => Path.GetFileNameWithoutExtension((path ?? "").Replace('\\', '/'));

		/// <summary>The file's extension without its dot.</summary>
		public static string GetFileType(string path) => Path.GetExtension((path ?? "").Replace('\\', '/')).TrimStart('.');
	}
}
