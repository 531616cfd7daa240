/*
 * Declares a GXJWin subclass whose only constructor hands the remote handle and model context to
 * its base constructor; it adds no members of its own.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Windows.Threading;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
	public class pcfe022_wrapper : GXJWin
	{
		public pcfe022_wrapper( int remoteHandle ,
                                ModelContext context ) :base( remoteHandle , context )
		{
		}
	}

}
