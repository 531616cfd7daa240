/*
 * Declares a window wrapper deriving from GXJWin that adds no fields or methods, so all its
 * behaviour is inherited from the base class.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.GXMailRecipient;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Reports.PDF;
using GeneXus.Reports.PDFReportNet;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Windows;
using GeneXus.XML;
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc251_wrapper : GXJWin {
		/// <summary>
		/// Forwards the window handle and model context unchanged to the GXJWin base constructor.
		/// </summary>
		public pnuc251_wrapper( int hnd ,
								com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
		}
	}
}
