/*
 * Declares a window class whose only constructor passes the handle and model context to the GXJWin
 * base and adds nothing else.
 */
using com.genexus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pent005_wrapper : GXJWin
	{
		public pent005_wrapper( int hnd ,
								ModelContext jContext ) : base( hnd ,jContext)
		{
		}
	}

}
