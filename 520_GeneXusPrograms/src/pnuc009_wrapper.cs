/*
 * Declares a GXJWin subclass for pnuc009 that only forwards the window handle and model context to
 * its base, shaped like the wrappers the other procedures define.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Session;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Printer;
using GeneXus.Windows;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public class pnuc009_wrapper : GXJWin
	{
		public pnuc009_wrapper( int hnd ,com.genexus.ModelContext jContext):base(hnd, jContext) {}
	}
}
