/*
 * Loads one batch of CFE date records for the given EmpCodigo, CFE type, batch size and batch
 * number. S111 decides whether to use the stored-procedure path: never for "oracle", always when
 * pnuc308 returns true, and otherwise only for SQL Server version 11 or higher. S121 then runs
 * either S131 or S141. S131 calls pnuc536 and parses its XML through S161, while S141 fills the
 * collection from dp_busca_fechas_cfe. When pnuc536 reports an error, S151 and S171 log it and
 * S141 runs as a fallback. All subroutines share the instance fields and the returnInSub flag.
 */
using GeneXus.Printer;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public class pnuc535 : GXProcedure
	{
		public pnuc535( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc535( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 long aP2_QtdRegistrosPorLote ,
							 long aP3_NumeroDoLote ,
							 out GXBaseCollection<SdtSDTCFECamposDatas_CFE> aP4_SDTCFECamposDatas ,
							 out string aP5_SQLFinal ,
							 out string aP6_ErrorDsc )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV32CFETipo = aP1_CFETipo;
			this.AV15QtdRegistrosPorLote = aP2_QtdRegistrosPorLote;
			this.AV14NumeroDoLote = aP3_NumeroDoLote;
			this.AV34SDTCFECamposDatas = new GXBaseCollection<SdtSDTCFECamposDatas_CFE>( context, "CFE", "");
			this.AV20SQLFinal = "" ;
			this.AV17ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP4_SDTCFECamposDatas=this.AV34SDTCFECamposDatas;
			aP5_SQLFinal=this.AV20SQLFinal;
			aP6_ErrorDsc=this.AV17ErrorDsc;
		}

		/// <summary>
		/// Returns the error description as the call's value, with the collection and SQL text
		/// passed back through out parameters.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  short aP1_CFETipo ,
								  long aP2_QtdRegistrosPorLote ,
								  long aP3_NumeroDoLote ,
								  out GXBaseCollection<SdtSDTCFECamposDatas_CFE> aP4_SDTCFECamposDatas ,
								  out string aP5_SQLFinal )
		{
			execute(aP0_EmpCodigo, aP1_CFETipo, aP2_QtdRegistrosPorLote, aP3_NumeroDoLote, out aP4_SDTCFECamposDatas, out aP5_SQLFinal, out aP6_ErrorDsc );
			return AV17ErrorDsc ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   long aP2_QtdRegistrosPorLote ,
								   long aP3_NumeroDoLote ,
								   out GXBaseCollection<SdtSDTCFECamposDatas_CFE> aP4_SDTCFECamposDatas ,
								   out string aP5_SQLFinal ,
								   out string aP6_ErrorDsc )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV32CFETipo = aP1_CFETipo;
			this.AV15QtdRegistrosPorLote = aP2_QtdRegistrosPorLote;
			this.AV14NumeroDoLote = aP3_NumeroDoLote;
			this.AV34SDTCFECamposDatas = new GXBaseCollection<SdtSDTCFECamposDatas_CFE>( context, "CFE", "");
			this.AV20SQLFinal = "" ;
			this.AV17ErrorDsc = "" ;
			SubmitImpl();
			aP4_SDTCFECamposDatas=this.AV34SDTCFECamposDatas;
			aP5_SQLFinal=this.AV20SQLFinal;
			aP6_ErrorDsc=this.AV17ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				S111 ();
				if (returnInSub) { this.cleanup(); if (true) return;}
				S121 ();
				if (returnInSub) { this.cleanup(); if (true) return;}
			}
			catch ( Exception e )
			{
				// The exception message becomes the error text and is logged by S171, and the
				// collection keeps whatever it held when the exception was thrown.
				AV17ErrorDsc = e.Message;
				S171 ();
				if (returnInSub) { this.cleanup(); if (true) return;}
			}
			this.cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			AV12isNuvem = false;
			GXt_boolean1 = AV12isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV12isNuvem = GXt_boolean1;
			// pnuc089 supplies the DBMS name and also writes into AV17ErrorDsc.
			new pnuc089(context ).execute( out  AV25DBMS, out  AV17ErrorDsc) ;
			if ( StringUtil.StrCmp(AV25DBMS, "sqlserver") == 0 )
			{
				// The SQL Server version comes first from the global variables that pnuc004 fills;
				// pnuc343 is asked only when that value is blank.
				new pnuc004(context ).execute(  2, ref  AV26VariaveisGlobais) ;
				AV27VersaoDB = AV26VariaveisGlobais.gxTpr_Versaosqlserver;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27VersaoDB)) )
				{
					new pnuc343(context ).execute( out  AV27VersaoDB, out  AV28BuildName, out  AV29Excepcion) ;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27VersaoDB)) )
				{
					AV30isVersaoBDSuportaSP = false;
				}
				else
				{
					// Val parses the version with "." as the decimal separator, and the cast to
					// short truncates. For example, "10.50" becomes 10, which gives no
					// stored-procedure support, and "11.0" becomes 11, which gives support.
					AV31AuxVersaoDB = (short)(Math.Round(NumberUtil.Val( AV27VersaoDB, "."), 18, MidpointRounding.ToEven));
					if ( ! ( AV31AuxVersaoDB < 11 ) )
					{
						AV30isVersaoBDSuportaSP = true;
					}
					else
					{
						AV30isVersaoBDSuportaSP = false;
					}
				}
			}
			else
			{
				AV30isVersaoBDSuportaSP = false;
			}
			// Order matters: "oracle" disables the stored-procedure path even when the pnuc308
			// flag is true, and the version check counts only when that flag is false.
			if ( StringUtil.StrCmp(AV25DBMS, "oracle") == 0 )
			{
				AV13isUtilizarSP = false;
			}
			else if ( AV12isNuvem )
			{
				AV13isUtilizarSP = true;
			}
			else if ( AV30isVersaoBDSuportaSP )
			{
				AV13isUtilizarSP = true;
			}
			else
			{
				AV13isUtilizarSP = false;
			}
		}

		protected void S121( )
		{
			returnInSub = false;
			if ( AV13isUtilizarSP )
			{
				S131 ();
				if (returnInSub) return;
			}
			else
			{
				S141 ();
				if (returnInSub) return;
			}
		}

		protected void S131( )
		{
			returnInSub = false;
			// pnuc536 takes the batch number before the batch size, which is the reverse of the
			// order dp_busca_fechas_cfe takes them in S141.
			new pnuc536(context ).execute(  AV11EmpCodigo,  AV32CFETipo,  AV14NumeroDoLote,  AV15QtdRegistrosPorLote, out  AV19XML, out  AV20SQLFinal, out  AV17ErrorDsc) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
			{
				// The value 4 is looked up in gxdomainlistastoredprocedure by S151 to name the
				// procedure in the error text.
				AV23StoredProcedure = 4;
				S151 ();
				if (returnInSub) return;
				// Fallback: S141 clears the error text, so a successful fallback returns an empty
				// error even though the failure was already logged.
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				S161 ();
				if (returnInSub) return;
			}
		}

		protected void S141( )
		{
			returnInSub = false;
			// Clearing the error text here means any message from pnuc089 or pnuc536 does not
			// reach the caller when this path runs.
			AV17ErrorDsc = "";
			GXt_objcol_SdtSDTCFECamposDatas_CFE2 = AV34SDTCFECamposDatas;
			// GXt_objcol_SdtSDTCFECamposDatas_CFE2 receives the data provider's result, which then
			// replaces the output collection.
			new dp_busca_fechas_cfe(context ).execute(  AV11EmpCodigo,  AV32CFETipo,  AV15QtdRegistrosPorLote,  AV14NumeroDoLote, out  GXt_objcol_SdtSDTCFECamposDatas_CFE2) ;
			AV34SDTCFECamposDatas = GXt_objcol_SdtSDTCFECamposDatas_CFE2;
		}

		protected void S161( )
		{
			returnInSub = false;
			// Blank XML leaves the collection as the empty one created in execute.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19XML)) )
			{
				// The returned fragment is wrapped in a SDTCFECamposDatas root element so FromXml
				// can read it as the collection.
				AV19XML = "<SDTCFECamposDatas>" + StringUtil.Trim( AV19XML) + "</SDTCFECamposDatas>";
				AV34SDTCFECamposDatas.FromXml(AV19XML, null, "SDTCFECamposDatas", "");
			}
		}

		protected void S151( )
		{
			returnInSub = false;
			AV21AuxErrorDsc = "Erro al ejecutar la Stored Procedure [%1]: ";
			// StringUtil.Format puts the procedure's description in place of %1, and the original
			// error text is then appended after this prefix.
			AV21AuxErrorDsc = StringUtil.Format( AV21AuxErrorDsc, gxdomainlistastoredprocedure.getDescription(context,AV23StoredProcedure), "", "", "", "", "", "", "", "");
			AV17ErrorDsc = AV21AuxErrorDsc + AV17ErrorDsc;
			S171 ();
			if (returnInSub) return;
		}

		protected void S171( )
		{
			returnInSub = false;
			AV22ErrorCode = 999;
			// Logs error code 999 with the current error text and the program name set in
			// initialize.
			new plog001(context ).execute(  AV11EmpCodigo,  "",  0,  0,  "",  0L,  0L,  41,  AV22ErrorCode,  AV17ErrorDsc,  AV35Pgmname,  2) ;
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV34SDTCFECamposDatas = new GXBaseCollection<SdtSDTCFECamposDatas_CFE>( context, "CFE", "");
			AV20SQLFinal = "";
			AV17ErrorDsc = "";
			AV25DBMS = "";
			AV26VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV27VersaoDB = "";
			AV28BuildName = "";
			AV29Excepcion = "";
			AV19XML = "";
			GXt_objcol_SdtSDTCFECamposDatas_CFE2 = new GXBaseCollection<SdtSDTCFECamposDatas_CFE>( context, "CFE", "");
			AV21AuxErrorDsc = "";
			AV35Pgmname = "";
			/* GeneXus formulas. */
			AV35Pgmname = "PNUC535";
		}

		private short AV32CFETipo ;
		private short AV31AuxVersaoDB ;
		private short AV23StoredProcedure ;
		private short AV22ErrorCode ;
		private long AV11EmpCodigo ;
		private long AV15QtdRegistrosPorLote ;
		private long AV14NumeroDoLote ;
		private string AV35Pgmname ;
		private bool returnInSub ;
		private bool AV12isNuvem ;
		private bool GXt_boolean1 ;
		private bool AV30isVersaoBDSuportaSP ;
		private bool AV13isUtilizarSP ;
		private string AV20SQLFinal ;
		private string AV29Excepcion ;
		private string AV19XML ;
		private string AV17ErrorDsc ;
		private string AV25DBMS ;
		private string AV27VersaoDB ;
		private string AV28BuildName ;
		private string AV21AuxErrorDsc ;
		private GXBaseCollection<SdtSDTCFECamposDatas_CFE> AV34SDTCFECamposDatas ;
		private SdtVariaveisGlobais AV26VariaveisGlobais ;
		private GXBaseCollection<SdtSDTCFECamposDatas_CFE> GXt_objcol_SdtSDTCFECamposDatas_CFE2 ;
		private GXBaseCollection<SdtSDTCFECamposDatas_CFE> aP4_SDTCFECamposDatas ;
		private string aP5_SQLFinal ;
		private string aP6_ErrorDsc ;
	}

}
