/*
 * Builds a file name for a CFE document from a company code, document type, number and series. It
 * concatenates "CFE", the company code zero-padded to 10 digits, the type with no padding, the
 * number zero-padded to 7 digits and the trimmed series. execute returns the name through an out
 * parameter, and executeUdp returns the same name as its result. executeSubmit does the work on a
 * separate instance on a thread-pool thread. As in the other procedures, cleanup closes
 * connections only when the instance owns its context.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnom001 : GXProcedure {
		public pnom001( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnom001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 String aP2_CFESerie ,
							 int aP3_CFENumero ,
							 out String aP4_Filename )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFETipo;
			this.AV8CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV12Filename = "" ;
			initialize();
			executePrivate();
			aP4_Filename=this.AV12Filename;
		}

		/// <summary>
		/// Sends the out value to the aP4_Filename field and returns AV12Filename, which holds the
		/// same string.
		/// </summary>
		public String executeUdp( long aP0_EmpCodigo ,
								  short aP1_CFETipo ,
								  String aP2_CFESerie ,
								  int aP3_CFENumero )
		{
			execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, out aP4_Filename);
			return AV12Filename ;
		}

		/// <summary>
		/// The name is built on objpnom001 on another thread, while the out parameter is set from
		/// this instance's own field.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   String aP2_CFESerie ,
								   int aP3_CFENumero ,
								   out String aP4_Filename )
		{
			pnom001 objpnom001;
			objpnom001 = new pnom001();
			objpnom001.AV9EmpCodigo = aP0_EmpCodigo;
			objpnom001.AV10CFETipo = aP1_CFETipo;
			objpnom001.AV8CFESerie = aP2_CFESerie;
			objpnom001.AV11CFENumero = aP3_CFENumero;
			objpnom001.AV12Filename = "" ;
			objpnom001.context.SetSubmitInitialConfig(context);
			objpnom001.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnom001);
			aP4_Filename=this.AV12Filename;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnom001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void  executePrivate()
		{
			// For example, company 42, type 101, number 1234 and series " A " give "CFE" +
			// "0000000042" + "101" + "0001234" + "A". Type 1 would give "1" instead, so the length
			// of the name changes with the number of digits in the type.
			AV12Filename = "CFE" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0)), 10, "0") + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CFETipo), 3, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)), 7, "0") + StringUtil.Trim( AV8CFESerie);
			cleanup();
		}

		/// <summary>
		/// The filename is already set before cleanup runs, so execute still returns it after
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV10CFETipo ;
		private int AV11CFENumero ;
		private long AV9EmpCodigo ;
		private String AV8CFESerie ;
		private String AV12Filename ;
		private String aP4_Filename ;
	}

}
