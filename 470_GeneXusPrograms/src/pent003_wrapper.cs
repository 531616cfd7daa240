using System.Data.SqlTypes;
using System.Resources;
using System.Runtime;
using System.Windows.Forms;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Reports.PDF;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Cryptography;
using GeneXus.Printer;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Diagnostics;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Windows;
using GeneXus.WebControls;

using GeneXus.Programs;
using WinForms = System.Windows.Forms;

namespace GeneXus.Programs {
	/// <summary>
	/// Thin window wrapper for the pent003 screen; all window behaviour comes from GXJWin, and this
	/// class adds no members of its own.
	/// </summary>
	public  class pent003_wrapper : GXJWin
	{
		/// <summary>
		/// Passes the window handle and shared ModelContext straight to GXJWin unchanged; no check
		/// or copy happens here.
		/// </summary>
		public pent003_wrapper( int hnd, com.genexus.ModelContext jContext) : base( hnd, jContext) { }
   }
}
