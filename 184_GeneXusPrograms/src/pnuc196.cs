/*
 * Computes the current time, either as local time or as UTC shifted by whole hours taken from an
 * offset string such as "-03:00", then normalizes it through a round trip to text before returning
 * it. The offset reaches execute, executeUdp or executeSubmit, is stored in AV8FusoHorario and is
 * read only by executePrivate.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using System;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Search;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Printer;
using System.Collections.Concurrent;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Processes;
using GeneXus.Resources;
using GeneXus.Api;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public class pnuc196 : GXProcedure
	{
		public pnuc196( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc196( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			IsMain = true;
		}

		public void release( )
		{
		}

		public void execute( string aP0_FusoHorario ,
		                     out DateTime aP1_Now )
		{
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_Now=this.AV9Now;
		}

		public DateTime executeUdp( string aP0_FusoHorario )
		{
			execute(aP0_FusoHorario, out aP1_Now);
			return AV9Now ;
		}

		public void executeSubmit( string aP0_FusoHorario ,
		                           out DateTime aP1_Now )
		{
			pnuc196 objpnuc196;
			objpnuc196 = new pnuc196();
			objpnuc196.AV8FusoHorario = aP0_FusoHorario;
			objpnuc196.AV9Now = DateTime.MinValue ;
			objpnuc196.context.SetSubmitInitialConfig(context);
			objpnuc196.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc196);
			aP1_Now=this.AV9Now;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc196)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// RTrim makes a blank or all-space offset count as empty, and an empty offset selects
			// local time instead of UTC.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				// An offset of exactly "00:00" keeps plain UTC without parsing.
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the first three characters, the sign and the hours, are parsed, so
					// minutes are dropped. "-03:00" gives -3, "+05:30" gives 5, and "+00:30" gives
					// 0, which leaves UTC unchanged.
					AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
					if ( 0 != AV10HorasFuso )
					{
						// TAdd works in seconds, hence the factor: -3 hours becomes -10800
						// seconds.
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
					}
				}
			}
			else
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// Formats the time as text and parses it back with the context's local date settings,
			// so the returned value holds only what that text form carries.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9Now = DateTime.MinValue;
			context.Gx_err = 0;
		}

		/// <summary>
		/// Whole-hour offset; it is set only when a non-empty offset other than "00:00" is given.
		/// </summary>
		private short AV10HorasFuso ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
