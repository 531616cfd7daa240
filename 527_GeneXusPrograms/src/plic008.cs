/*
 * Decodes an encrypted license string into a SdtDadosLicenca record. A caller runs execute,
 * executeUdp or executeSubmit, each of which stores the inputs, calls initialize to reset the
 * working fields and then runs executePrivate. executePrivate decrypts the string, splits it on
 * '#' into positional fields, turns the status and environment codes into text and fills the
 * license record before calling cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class plic008_wrapper : GeneXus.Windows.GXJWin
	{
		public plic008_wrapper( int hnd ,  com.genexus.ModelContext jContext )
		 : base( hnd , jContext)
		{
		}
	}

	/// <summary>
	/// Instances built with their own GxContext set IsMain to true; instances given a caller's
	/// context set it to false, so cleanup closes database connections only when this procedure
	/// owns them.
	/// </summary>
	public class plic008 : GXWinProcedure
	{
		public plic008( int hnd ,  com.genexus.ModelContext jContext )
		 : base( hnd , jContext)
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public plic008( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public plic008( IGxContext context )
		 : base(-1, null)
		{
			this.context = context;
			IsMain = false;
		}

		public plic008( IGxContext context ,
		                int hnd ,
		                com.genexus.ModelContext jContext )
		 : base( hnd ,  jContext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_EmpLicenca ,
		                     string aP1_EmpNfeChaLicenca ,
		                     out SdtDadosLicenca aP2_Licenca )
		{
			this.AV8EmpLicenca = aP0_EmpLicenca;
			this.AV22EmpNfeChaLicenca = aP1_EmpNfeChaLicenca;
			this.AV9Licenca = new SdtDadosLicenca(context) ;
			// initialize must run before executePrivate, because it creates the ten-slot field
			// array that the split loop writes into.
			initialize();
			executePrivate();
			aP2_Licenca=this.AV9Licenca;
		}

		public SdtDadosLicenca executeUdp( string aP0_EmpLicenca ,
		                                   string aP1_EmpNfeChaLicenca )
		{
			this.AV8EmpLicenca = aP0_EmpLicenca;
			this.AV22EmpNfeChaLicenca = aP1_EmpNfeChaLicenca;
			this.AV9Licenca = new SdtDadosLicenca(context) ;
			initialize();
			executePrivate();
			aP2_Licenca=this.AV9Licenca;
			return AV9Licenca ;
		}

		public void executeSubmit( string aP0_EmpLicenca ,
		                           string aP1_EmpNfeChaLicenca ,
		                           out SdtDadosLicenca aP2_Licenca )
		{
			plic008 objplic008;
			objplic008 = new plic008();
			objplic008.AV8EmpLicenca = aP0_EmpLicenca;
			objplic008.AV22EmpNfeChaLicenca = aP1_EmpNfeChaLicenca;
			objplic008.AV9Licenca = new SdtDadosLicenca(context) ;
			// The queued instance takes the submit configuration from this instance's context, but
			// it keeps its own context, built by the parameterless constructor.
			objplic008.context.SetSubmitInitialConfig(context);
			objplic008.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objplic008);
			aP2_Licenca=this.AV9Licenca;
		}

		/// <summary>
		/// Thread-pool entry point for executeSubmit: it logs any exception to the event log before
		/// rethrowing it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic008)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10StringLicenca = Crypto.Decrypt64( AV8EmpLicenca, AV22EmpNfeChaLicenca);
			AV11PosIni = 1;
			AV12I = 1;
			// Positions are 1-based, and StringSearch returns 0 when no further '#' exists. For
			// example, "7#P1#" yields "7" (Pos 2, Tam 1), then "P1" (Pos 5, Tam 2); the next
			// search from 6 finds nothing. Only '#'-terminated fields are kept, so text after the
			// last '#' is dropped, and the text may hold at most ten fields to fit the array.
			while ( true )
			{
				AV21Pos = (short)(StringUtil.StringSearch( AV10StringLicenca, "#", AV11PosIni));
				if ( 0 == AV21Pos )
				{
					if (true) break;
				}
				AV13Tam = (short)(AV21Pos-AV11PosIni);
				AV14ArrayValores[AV12I-1] = StringUtil.Substring( AV10StringLicenca, AV11PosIni, AV13Tam);
				AV11PosIni = (short)(AV21Pos+1);
				AV12I = (short)(AV12I+1);
			}
			// Field index 4 holds the numeric status code. Codes 1 to 5 map to named states, and
			// any other value, including a missing field, becomes "No licenciada".
			AV17StatusNum = (short)(NumberUtil.Val( AV14ArrayValores[4], "."));
			AV18StatusSolLicenca = AV17StatusNum;
			if ( AV18StatusSolLicenca == 3 )
			{
				AV16StatusLicenca = "Aprobada";
			}
			else if ( AV18StatusSolLicenca == 4 )
			{
				AV16StatusLicenca = "Cancelada";
			}
			else if ( AV18StatusSolLicenca == 2 )
			{
				AV16StatusLicenca = "Rechazada";
			}
			else if ( AV18StatusSolLicenca == 1 )
			{
				AV16StatusLicenca = "Solicitada";
			}
			else if ( AV18StatusSolLicenca == 5 )
			{
				AV16StatusLicenca = "Temporaria";
			}
			else
			{
				AV16StatusLicenca = "No licenciada";
			}
			// Field index 6 holds the environment code, and values other than 1 to 3 are shown
			// with the raw digit, for example 7 gives "No identificado [7]".
			AV15Ambiente = (short)(NumberUtil.Val( AV14ArrayValores[6], "."));
			AV20TipoAmbLicenca = AV15Ambiente;
			if ( AV20TipoAmbLicenca == 3 )
			{
				AV19StrAmbiente = "Producción";
			}
			else if ( AV20TipoAmbLicenca == 2 )
			{
				AV19StrAmbiente = "Homologación";
			}
			else if ( AV20TipoAmbLicenca == 1 )
			{
				AV19StrAmbiente = "Pruebas";
			}
			else
			{
				AV19StrAmbiente = "No identificado [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20TipoAmbLicenca), 1, 0)) + "]";
			}
			AV9Licenca.gxTpr_Idproduto = (short)(NumberUtil.Val( AV14ArrayValores[0], "."));
			AV9Licenca.gxTpr_Idparceiro = AV14ArrayValores[1];
			// Field index 2 packs two values: its first 12 characters are the numeric Cnpj,
			// reformatted as a 12-wide string, and characters 13 to 16 are the branch code.
			AV24VarAux = (long)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV14ArrayValores[2], 1, 12)), "."));
			AV9Licenca.gxTpr_Cnpj = StringUtil.Str( (decimal)(AV24VarAux), 12, 0);
			AV9Licenca.gxTpr_Coddgisucursal = (short)(NumberUtil.Val( StringUtil.Substring( AV14ArrayValores[2], 13, 4), "."));
			AV9Licenca.gxTpr_Tipolicenca = AV14ArrayValores[3];
			AV9Licenca.gxTpr_Statusid = (short)(NumberUtil.Val( AV14ArrayValores[4], "."));
			AV9Licenca.gxTpr_Statuslicenca = AV16StatusLicenca;
			AV9Licenca.gxTpr_Qtdlicenca = (int)(NumberUtil.Val( AV14ArrayValores[5], "."));
			AV9Licenca.gxTpr_Ambiente = AV15Ambiente;
			AV9Licenca.gxTpr_Ambientedesc = AV19StrAmbiente;
			// cleanup runs at the end of every executePrivate call, so an instance is finished
			// once its result has been read.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only for a main instance, so a procedure called inside another
		/// one leaves the caller's connections open.
		/// </summary>
		public void cleanup( )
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
			AV10StringLicenca = "";
			// The array has ten slots, each set to an empty string, so any field the decrypted
			// text does not supply stays empty instead of null.
			AV14ArrayValores = new String[10];
			GX_I = 1;
			while ( (GX_I <= 10) )
			{
				AV14ArrayValores[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV16StatusLicenca = "";
			AV19StrAmbiente = "";
			context.Gx_err = 0;
		}

		private short AV11PosIni ;
		private short AV12I ;
		private short AV21Pos ;
		private short AV13Tam ;
		private short AV17StatusNum ;
		private short AV18StatusSolLicenca ;
		private short AV15Ambiente ;
		private short AV20TipoAmbLicenca ;
		private int GX_I ;
		private long AV24VarAux ;
		private String AV8EmpLicenca ;
		private String AV10StringLicenca ;
		private String AV22EmpNfeChaLicenca ;
		private String[] AV14ArrayValores ;
		private String AV16StatusLicenca ;
		private String AV19StrAmbiente ;
		private SdtDadosLicenca aP2_Licenca ;
		private SdtDadosLicenca AV9Licenca ;
	}

}
