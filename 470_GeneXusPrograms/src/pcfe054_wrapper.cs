/*
 * Declares a window wrapper that derives from GXJWin and adds nothing of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pcfe054_wrapper : GeneXus.Windows.GXJWin
	{
		/// <summary>
		/// Passes the handle and model context straight to the GXJWin base constructor.
		/// </summary>
		public pcfe054_wrapper( int hnd ,com.genexus.ModelContext jContext ) : base( hnd ,jContext )
		{
		}
	}
}
