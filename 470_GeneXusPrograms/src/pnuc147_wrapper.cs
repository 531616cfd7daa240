/*
 * Declares pnuc147_wrapper, a GXJWin subclass whose only member is a constructor that forwards the
 * remote handle and model context to the base class, adding nothing else.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Procedure;
using GeneXus.Randomization;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pnuc147_wrapper : GXJWin
	{
		public pnuc147_wrapper( int remoteHandle ,
							 ModelContext context )
			  : base( remoteHandle ,
					 context )
		{
		}
	}
}
