/*
 * Declares a window type that adds nothing of its own to GeneXus.Windows.GXJWin except a
 * constructor that hands its arguments to the base class.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Mail.Utils;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Programs;
using com.genexus.distributed.confidence.interfaces;
using GeneXus.Printer;
using GeneXus.Programs.genexussymbols;
using GeneXus.Reorg;
using GeneXus.Programs.genexusutil;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Services.WFInbox;
using GeneXus.Diagnostics;
using GeneXus.Websocket.Connections;
using GeneXus.Services;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Security;
using System.Data.Common;
using java.sql;
namespace GeneXus.Programs {
	/// <summary>
	/// Everything this type does at run time comes from GXJWin, since it overrides nothing.
	/// </summary>
	public class rcfe010_a5_wrapper : GeneXus.Windows.GXJWin
	{
		/// <summary>
		/// Passes the int handle and the ModelContext unchanged to the GXJWin constructor; the body
		/// is empty, so construction does nothing further here.
		/// </summary>
		public rcfe010_a5_wrapper( int hnd ,com.genexus.ModelContext jContext) :
			base(hnd, jContext)
		{
		}
	}
}
