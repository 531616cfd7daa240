/*
 * Computes the current date-time for a time-zone text such as "-03:00". A non-blank zone starts
 * from UTC now and adds the whole hours read from its first three characters, unless the zone is
 * exactly "00:00". A blank zone uses local now instead. The result is then formatted to text and
 * parsed back before it is returned through execute or executeUdp.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Windows;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc196_wrapper : GXJWin {
		public pnuc196_wrapper( int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
		}

	}

	public class pnuc196 : GXWinProcedure {
		public pnuc196( int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc196( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc196( IGxContext context )
			:base( -1, (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc196( IGxContext context ,
				int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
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
			this.AV8FusoHorario = aP0_FusoHorario;
			this.AV9Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_Now=this.AV9Now;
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
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc196);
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
				GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			/* Parameter Rules */
			/* Output Parameter Rules */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
			{
				AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
				// An exact "00:00" skips parsing and keeps UTC now unchanged.
				if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
				{
					// Only the hour part is read: "-03:00" gives "-03", Val gives -3, and the next
					// step adds 3600 * -3 = -10800 seconds; the minutes after the colon are
					// ignored.
					AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
					// A zone that parses to 0 hours, such as "+00:30", also leaves UTC now
					// unchanged.
					if ( 0 != AV10HorasFuso )
					{
						AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*AV10HorasFuso);
					}
				}
			}
			else
			{
				// No zone means local now with no offset applied.
				AV9Now = new SdtGxDateTime(context).gxTpr_Now;
			}
			// The value is formatted to text and parsed back, so the returned date-time holds only
			// what that text format keeps.
			AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 8, 0, 3, "/", ":", " "), 2);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10HorasFuso ;
		private DateTime AV9Now ;
		private string AV8FusoHorario ;
		private DateTime aP1_Now ;
	}

}
