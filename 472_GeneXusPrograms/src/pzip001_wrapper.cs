/*
 * Declares a window wrapper whose only member is a constructor that passes the handle and model
 * context to GXJWin.
 */
using System.Web.Security;
using com.genexus;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pzip001_wrapper : GXJWin
	{
		public pzip001_wrapper( int hnd ,
                                ModelContext jContext ) : base( hnd ,  jContext )
		{
		}
	}

}
