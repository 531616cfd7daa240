/*
 * Converts a byte count into a decimal size with a unit label of KB, MB or GB. Each step up
 * divides by 1024 and happens only while the value is strictly greater than 1024. execute hands
 * back both results through out parameters. executeUdp returns the label and gives the size
 * through an out parameter. executeSubmit queues the conversion on a thread-pool worker. Each
 * entry point resets the size and label before running, so values from an earlier call do not
 * carry over.
 */
using System;
using System.Web.Security;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pnuc178_wrapper : GXJWin
	{
		public pnuc178_wrapper( int hnd ,
                                ModelContext jContext ) : base( hnd ,  jContext )
		{
		}
	}

	public class pnuc178 : GXWinProcedure
	{
		public pnuc178( int hnd ,
                        ModelContext jContext ) : base ( hnd ,  jContext )
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc178( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc178( IGxContext context ) : base ( -1 ,  null )
		{
			this.context = context;
			this.IsMain = false;
		}

		public pnuc178( IGxContext context ,
		                int hnd ,
		                ModelContext jContext ) : base ( hnd ,  jContext )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_Bytes ,
                             out decimal aP1_Size ,
                             out string aP2_Label )
		{
			this.AV8Bytes = aP0_Bytes;
			this.AV9Size = (decimal)(0) ;
			this.AV10Label = "" ;
			initialize();
			executePrivate();
			aP1_Size=this.AV9Size;
			aP2_Label=this.AV10Label;
		}

		/// <summary>
		/// Runs the same conversion as execute, but returns the label as the method result instead
		/// of through an out parameter.
		/// </summary>
		public string executeUdp( long aP0_Bytes ,
                                  out decimal aP1_Size )
		{
			this.AV8Bytes = aP0_Bytes;
			this.AV9Size = (decimal)(0) ;
			this.AV10Label = "" ;
			initialize();
			executePrivate();
			aP1_Size=this.AV9Size;
			aP2_Label=this.AV10Label;
			return AV10Label ;
		}

		public void executeSubmit( long aP0_Bytes ,
                                   out decimal aP1_Size ,
                                   out string aP2_Label )
		{
			pnuc178 objpnuc178;
			objpnuc178 = new pnuc178();
			objpnuc178.AV8Bytes = aP0_Bytes;
			objpnuc178.AV9Size = (decimal)(0) ;
			objpnuc178.AV10Label = "" ;
			objpnuc178.context.SetSubmitInitialConfig(context);
			objpnuc178.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch )), objpnuc178);
			aP1_Size=this.AV9Size;
			aP2_Label=this.AV10Label;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc178)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Anything under one megabyte stays in KB, including inputs under 1024 bytes. For
			// example, 512 bytes gives 0.5 KB. For 5,000,000 bytes, the value is 4882.8125 KB,
			// which exceeds 1024 and so becomes about 4.768 MB with the label MB.
			AV9Size = (decimal)(AV8Bytes)/ (decimal)(1024) ;
			AV10Label = "KB";
			// The comparison is strict, so exactly 1,048,576 bytes stays at 1024 KB and is not
			// reported as 1 MB. GB is the largest unit, so very large inputs can show more than
			// 1024 GB.
			if ( AV9Size > System.Convert.ToDecimal(1024) )
			{
				AV9Size = AV9Size/ (decimal)(1024) ;
				AV10Label = "MB";
				if ( AV9Size > System.Convert.ToDecimal(1024) )
				{
					AV9Size = AV9Size/ (decimal)(1024) ;
					AV10Label = "GB";
				}
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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
			context.Gx_err = 0;
		}

		private long AV8Bytes ;
		private decimal AV9Size ;
		private string AV10Label ;
		private decimal aP1_Size ;
		private string aP2_Label ;
	}

}
