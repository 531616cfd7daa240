using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Orm;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0130:Namespace does not match folder structure", Justification = "N/A")]
	public class pnuc366 : GXProcedure
	{
		public pnuc366( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc366( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both outputs are reset before the run, so a caller always receives a fresh collection
		/// and a flag that starts false.
		/// </summary>
		public void execute( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection ,
							 out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao_Sucursal ,
							 out bool aP2_isLimpezaConcluida )
		{
			this.AV20SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
			this.AV19SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			this.AV23isLimpezaConcluida = false ;
			initialize();
			ExecutePrivate();
			aP1_SDTProcExclusao_Sucursal=this.AV19SDTProcExclusao_Sucursal;
			aP2_isLimpezaConcluida=this.AV23isLimpezaConcluida;
		}

		/// <summary>
		/// Function-style entry point: the summary collection comes back through the out parameter
		/// and the completion flag as the return value.
		/// </summary>
		public bool executeUdp( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection ,
								out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao_Sucursal )
		{
			execute(aP0_SDTEmpresasSelecionadasCollection, out aP1_SDTProcExclusao_Sucursal, out aP2_isLimpezaConcluida);
			return AV23isLimpezaConcluida ;
		}

		public void executeSubmit( GXBaseCollection<SdtSDTEmpresasSelecionadas> aP0_SDTEmpresasSelecionadasCollection ,
								   out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao_Sucursal ,
								   out bool aP2_isLimpezaConcluida )
		{
			this.AV20SDTEmpresasSelecionadasCollection = aP0_SDTEmpresasSelecionadasCollection;
			this.AV19SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			this.AV23isLimpezaConcluida = false ;
			SubmitImpl();
			aP1_SDTProcExclusao_Sucursal=this.AV19SDTProcExclusao_Sucursal;
			aP2_isLimpezaConcluida=this.AV23isLimpezaConcluida;
		}

		protected override void ExecutePrivate( )
		{
			// The collection is rebuilt here as well, so repeated runs on the same instance do not
			// append to the previous summaries.
			AV19SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			AV28GXV1 = 1;
			while ( AV28GXV1 <= ((System.Collections.Generic.List<SdtSDTEmpresasSelecionadas>)(AV20SDTEmpresasSelecionadasCollection)).Count )
			{
				AV21SDTEmpresasSelecionadas = (SdtSDTEmpresasSelecionadas)((SdtSDTEmpresasSelecionadas)AV20SDTEmpresasSelecionadasCollection.Item(AV28GXV1));
				new GeneXus.Programs.pnuc367(context ).execute(  AV21SDTEmpresasSelecionadas.gxTpr_Empcodigo, out  AV14SDTProcExclusao) ;
				// A new summary object is made for each company. Its status stays at the default
				// unless a type-8 row or the timeout check below sets it.
				AV18SDTProcExclusaoItem_Sucursal = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
				AV18SDTProcExclusaoItem_Sucursal.gxTpr_Empcodigo = AV21SDTEmpresasSelecionadas.gxTpr_Empcodigo;
				AV18SDTProcExclusaoItem_Sucursal.gxTpr_Empnomsucursal = AV21SDTEmpresasSelecionadas.gxTpr_Empnomsucursal;
				// Per-company accumulators hold the total time, the last error message and the
				// start time taken from the type-1 row. MinValue means no start time was found.
				AV10AuxTempo = 0;
				AV25CExMsgErro = "";
				AV12CExDtaHraInicio = (DateTime)(DateTime.MinValue);
				AV29GXV2 = 1;
				while ( AV29GXV2 <= ((System.Collections.Generic.List<SdtSDTProcExclusao_SDTProcExclusaoItem>)(AV14SDTProcExclusao)).Count )
				{
					AV15SDTProcExclusaoItem = (SdtSDTProcExclusao_SDTProcExclusaoItem)((SdtSDTProcExclusao_SDTProcExclusaoItem)AV14SDTProcExclusao.Item(AV29GXV2));
					// Any row with status 3 overwrites the message, so when several rows fail, the
					// last one in the list wins.
					if ( AV15SDTProcExclusaoItem.gxTpr_Cexstatus == 3 )
					{
						AV25CExMsgErro = AV15SDTProcExclusaoItem.gxTpr_Cexmsgerro;
					}
					// The type-8 branch reads the status saved from the type-1 row, so it relies
					// on the type-1 row coming earlier in the list that pnuc367 returns.
					if ( AV15SDTProcExclusaoItem.gxTpr_Cextpoprocesso == 1 )
					{
						AV22CExStatus_CFEEmitidos = AV15SDTProcExclusaoItem.gxTpr_Cexstatus;
						AV12CExDtaHraInicio = AV15SDTProcExclusaoItem.gxTpr_Cexdtahrainicio;
					}
					else if ( AV15SDTProcExclusaoItem.gxTpr_Cextpoprocesso == 8 )
					{
						// The type-8 row is mapped as follows. Status 4 becomes summary status 3,
						// and status 0 becomes 1 when the type-1 row had a non-zero status.
						// Anything else is copied unchanged; for example, 0 with a type-1 status
						// of 0 stays 0.
						if ( AV15SDTProcExclusaoItem.gxTpr_Cexstatus == 4 )
						{
							AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus = 3;
						}
						else if ( ( AV15SDTProcExclusaoItem.gxTpr_Cexstatus == 0 ) && ( AV22CExStatus_CFEEmitidos != 0 ) )
						{
							AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus = 1;
						}
						else
						{
							AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus = AV15SDTProcExclusaoItem.gxTpr_Cexstatus;
							if ( AV15SDTProcExclusaoItem.gxTpr_Cexstatus == 2 )
							{
								// The session value is parsed as a number, and only the values 1
								// and 2 trigger the pcae011 call for this company.
								AV26AmbienteLicenca = (short)(NumberUtil.Val( AV27WebSession.Get("AmbienteLicenca"), "."));
								if ( ( AV26AmbienteLicenca == 2 ) || ( AV26AmbienteLicenca == 1 ) )
								{
									new GeneXus.Programs.pcae011(context ).execute(  AV21SDTEmpresasSelecionadas.gxTpr_Empcodigo,  AV26AmbienteLicenca) ;
								}
							}
						}
					}
					// Every row's Tempo is added, whatever its type or status.
					AV10AuxTempo = (long)(AV10AuxTempo+AV15SDTProcExclusaoItem.gxTpr_Tempo);
					AV29GXV2 = (int)(AV29GXV2+1);
				}
				// Timeout check for summaries still at status 0 or 1 with a known start. If the
				// TDiff between the time from pnuc140 and the start is above 1800, the summary
				// becomes status 3. The timeout message is stored and passed to pnuc229 with type
				// 8 and status 3, and to plog004.
				if ( ( AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus == 1 ) || ( AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus == 0 ) )
				{
					if ( !(DateTime.MinValue == AV12CExDtaHraInicio) )
					{
						GXt_dtime1 = AV11CExDtaHraFim;
						new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
						AV11CExDtaHraFim = GXt_dtime1;
						AV9AuxEmpTempo = DateTimeUtil.TDiff( AV11CExDtaHraFim, AV12CExDtaHraInicio);
						if ( AV9AuxEmpTempo > 1800 )
						{
							AV25CExMsgErro = "El proceso de limpieza no tuvo respuesta en el tiempo esperado y puede haber sido interrumpido. Intente nuevamente.";
							AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus = 3;
							new GeneXus.Programs.pnuc229(context ).execute(  AV21SDTEmpresasSelecionadas.gxTpr_Empcodigo,  8,  3,  AV25CExMsgErro) ;
							new GeneXus.Programs.plog004(context ).execute(  AV21SDTEmpresasSelecionadas.gxTpr_Empcodigo,  13,  0,  AV25CExMsgErro,  AV30Pgmname,  (long)(1)) ;
						}
					}
				}
				// The total is formatted by its size: 7200 gives 2 with an h suffix, 120 gives 2
				// with m, and 45 gives 45 with s. Exactly 3600 falls into the minutes branch as
				// 60m.
				if ( AV10AuxTempo > 3600 )
				{
					AV18SDTProcExclusaoItem_Sucursal.gxTpr_Tempostring = StringUtil.Str( (decimal)(AV10AuxTempo)/ (decimal)(3600), 10, 0) + "h";
				}
				else if ( AV10AuxTempo > 60 )
				{
					AV18SDTProcExclusaoItem_Sucursal.gxTpr_Tempostring = StringUtil.Str( (decimal)(AV10AuxTempo)/ (decimal)(60), 10, 0) + "m";
				}
				else
				{
					AV18SDTProcExclusaoItem_Sucursal.gxTpr_Tempostring = StringUtil.Str( (decimal)(AV10AuxTempo), 18, 0) + "s";
				}
				AV18SDTProcExclusaoItem_Sucursal.gxTpr_Tempo = AV10AuxTempo;
				AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexmsgerro = AV25CExMsgErro;
				// Summaries are added in the same order as the input companies.
				AV19SDTProcExclusao_Sucursal.Add(AV18SDTProcExclusaoItem_Sucursal, 0);
				AV28GXV1 = (int)(AV28GXV1+1);
			}
			// The flag starts true and the loop stops at the first summary still at status 0 or 1,
			// so an empty input yields true.
			AV23isLimpezaConcluida = true;
			AV31GXV3 = 1;
			while ( AV31GXV3 <= ((System.Collections.Generic.List<SdtSDTProcExclusao_SDTProcExclusaoItem>)(AV19SDTProcExclusao_Sucursal)).Count )
			{
				AV18SDTProcExclusaoItem_Sucursal = (SdtSDTProcExclusao_SDTProcExclusaoItem)((SdtSDTProcExclusao_SDTProcExclusaoItem)AV19SDTProcExclusao_Sucursal.Item(AV31GXV3));
				if ( ( AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus == 1 ) || ( AV18SDTProcExclusaoItem_Sucursal.gxTpr_Cexstatus == 0 ) )
				{
					AV23isLimpezaConcluida = false;
					if (true) break;
				}
				AV31GXV3 = (int)(AV31GXV3+1);
			}
			cleanup();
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
			AV19SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			AV21SDTEmpresasSelecionadas = new SdtSDTEmpresasSelecionadas(context);
			AV14SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			AV18SDTProcExclusaoItem_Sucursal = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			AV25CExMsgErro = "";
			AV12CExDtaHraInicio = (DateTime)(DateTime.MinValue);
			AV15SDTProcExclusaoItem = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			AV27WebSession = context.GetSession();
			AV11CExDtaHraFim = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = DateTime.MinValue;
			AV30Pgmname = "";
			// This program name is passed to plog004 with the timeout log entry.
			AV30Pgmname = "PNUC366";
			/* GeneXus formulas. */
			AV30Pgmname = "PNUC366";
		}

		private short AV22CExStatus_CFEEmitidos ;
		private short AV26AmbienteLicenca ;
		private int AV28GXV1 ;
		private int AV29GXV2 ;
		private int AV31GXV3 ;
		private long AV10AuxTempo ;
		private long AV9AuxEmpTempo ;
		private string AV30Pgmname ;
		private DateTime AV12CExDtaHraInicio ;
		private DateTime AV11CExDtaHraFim ;
		private DateTime GXt_dtime1 ;
		private bool AV23isLimpezaConcluida ;
		private string AV25CExMsgErro ;
		private IGxSession AV27WebSession ;
		private GXBaseCollection<SdtSDTEmpresasSelecionadas> AV20SDTEmpresasSelecionadasCollection ;
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV19SDTProcExclusao_Sucursal ;
		private SdtSDTEmpresasSelecionadas AV21SDTEmpresasSelecionadas ;
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV14SDTProcExclusao ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV18SDTProcExclusaoItem_Sucursal ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV15SDTProcExclusaoItem ;
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao_Sucursal ;
		private bool aP2_isLimpezaConcluida ;
	}

}
