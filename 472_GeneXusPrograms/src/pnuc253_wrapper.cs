/*
 * Declares pnuc253_wrapper, a GXJWin subclass whose only member is a constructor passing the
 * remote handle and ModelContext to its base.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;
namespace GeneXus.Programs {
	public class pnuc253_wrapper : GXJWin
	{
		public pnuc253_wrapper( int remoteHandle ,
		                        ModelContext context ) : base( remoteHandle ,context)
		{
		}
	}

}
