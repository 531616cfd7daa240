/*
 * Declares a window wrapper on GXJWin with no fields or methods of its own.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Windows;
using com.genexus;
using com.genexus.reports;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class dp_pnuc081_tarefas_wrapper : GXJWin
	{
		/// <summary>
		/// Hands the window handle and model context to the GXJWin base; all behaviour comes from
		/// there.
		/// </summary>
		public dp_pnuc081_tarefas_wrapper( int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}
}
