// Stand-in for the GeneXus runtime: the context's file helpers (a blob is a file path) and the error
// state of a SOAP call (set by the SOAP services and clients, read back by their callers).
using System;
using System.IO;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		GxFileIO FileIOInstance { get; }
		string FileToBase64(string fileName);
		string FileFromBase64(string base64);
		string sSOAPErrMsg { get; set; }
		int nSOAPErr { get; set; }
		int GetSoapErr();
		string GetSoapErrMsg();
	}

	public partial class GxContext
	{
		GxFileIO fileIO;
		public GxFileIO FileIOInstance => fileIO ?? (fileIO = new GxFileIO());

		/// <summary>The file's bytes in Base64; "" when there is no such file.</summary>
		public string FileToBase64(string fileName)
		{
			fileName = (fileName ?? "").Trim();
			return File.Exists(fileName) ? Convert.ToBase64String(File.ReadAllBytes(fileName)) : "";
		}

		/// <summary>Writes the Base64 bytes to a new temporary file and gives its path ("" for no bytes).</summary>
		public string FileFromBase64(string base64)
		{
			if (string.IsNullOrWhiteSpace(base64)) return "";
			string path = Path.Combine(Path.GetTempPath(), "gx" + Guid.NewGuid().ToString("N") + ".tmp");
			File.WriteAllBytes(path, Convert.FromBase64String(base64.Trim()));
			return path;
		}

		public string sSOAPErrMsg { get; set; } = "";
		public int nSOAPErr { get; set; }
		public int GetSoapErr() => nSOAPErr;
		public string GetSoapErrMsg() => sSOAPErrMsg;
	}
}
