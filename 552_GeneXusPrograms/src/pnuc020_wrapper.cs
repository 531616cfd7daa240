/*
 * Declares a window wrapper class with no members of its own; its single constructor passes the
 * handle and model context straight to the GXJWin base.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.IO.Compression;
using GeneXus.Processes;
using GeneXus.Procedure;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pnuc020_wrapper : GXJWin
	{
		public pnuc020_wrapper( int hnd ,
								com.genexus.ModelContext jContext ): base( hnd ,
																	jContext ) {
		}

	}

}
