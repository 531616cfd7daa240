/*
 * Declares pnom006_wrapper, a GXJWin subclass whose only member is a constructor that passes the
 * handle and model context to its base.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Management;

namespace GeneXus.Programs
{
	public class pnom006_wrapper : GXJWin
	{
		public pnom006_wrapper( int hnd ,
		                        com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
		}

	}

}
