using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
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
	public class pnuc367 : GXProcedure
	{
		public pnuc367( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors obtain the same three data stores, so the class works whether it
			// owns its context or shares a caller's.
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc367( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Returns a fresh collection whose items are filled only by ExecutePrivate.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV16SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			initialize();
			ExecutePrivate();
			aP1_SDTProcExclusao=this.AV16SDTProcExclusao;
		}

		/// <summary>
		/// Function-style wrapper that hands back the collection built by execute.
		/// </summary>
		public GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> executeUdp( long aP0_EmpCodigo )
		{
			execute(aP0_EmpCodigo, out aP1_SDTProcExclusao);
			return AV16SDTProcExclusao ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   out GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV16SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			SubmitImpl();
			aP1_SDTProcExclusao=this.AV16SDTProcExclusao;
		}

		protected override void ExecutePrivate( )
		{
			AV8CExMsgErro = "";
			AV16SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			AV21GXV2 = 1;
			AV20GXV1 = gxdomaintipoprocexclusao.getValues();
			while ( AV21GXV2 <= AV20GXV1.Count )
			{
				// Per-type defaults are set here. The duration text starts as a dash, and that
				// dash remains when no row is found for this type.
				AV18TipoProcExclusao = AV20GXV1.GetNumeric(AV21GXV2);
				AV15ProcTempo = "-";
				AV12AuxTempo = 0;
				AV14CExDtaHraInicio = (DateTime)(DateTime.MinValue);
				AV13CExDtaHraFim = (DateTime)(DateTime.MinValue);
				// The error message acts as a stop signal: while it is empty each type is queried,
				// and afterwards every later type takes the else branch.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CExMsgErro)) )
				{
					AV22GXLvl13 = 0;
					/* Using cursor P00WX2 */
					pr_default.execute(0, new Object[] {AV10EmpCodigo, AV18TipoProcExclusao});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1453CExTpoProcesso = P00WX2_A1453CExTpoProcesso[0];
						A1EmpCodigo = P00WX2_A1EmpCodigo[0];
						A1454CExStatus = P00WX2_A1454CExStatus[0];
						A1457CExMsgErro = P00WX2_A1457CExMsgErro[0];
						n1457CExMsgErro = P00WX2_n1457CExMsgErro[0];
						A1455CExDtaHraInicio = P00WX2_A1455CExDtaHraInicio[0];
						n1455CExDtaHraInicio = P00WX2_n1455CExDtaHraInicio[0];
						A1456CExDtaHraFim = P00WX2_A1456CExDtaHraFim[0];
						n1456CExDtaHraFim = P00WX2_n1456CExDtaHraFim[0];
						// Marks that a row was found, so the no-row defaults below are skipped.
						AV22GXLvl13 = 1;
						AV12AuxTempo = 0;
						AV9CExStatus = A1454CExStatus;
						// A status 3 row with an empty message leaves AV8CExMsgErro empty, so
						// querying continues for later types.
						if ( AV9CExStatus == 3 )
						{
							AV8CExMsgErro = A1457CExMsgErro;
						}
						AV14CExDtaHraInicio = A1455CExDtaHraInicio;
						AV13CExDtaHraFim = A1456CExDtaHraFim;
						// Duration is only computed when both start and end are set; if either is
						// MinValue, the item gets 0 and the text 0s. For example, a start and end
						// 7200 apart give 2 with an h suffix, and 300 apart give 5 with m.
						if ( !(DateTime.MinValue == AV14CExDtaHraInicio) && !(DateTime.MinValue == AV13CExDtaHraFim) )
						{
							AV12AuxTempo = DateTimeUtil.TDiff( AV13CExDtaHraFim, AV14CExDtaHraInicio);
							if ( AV12AuxTempo > 3600 )
							{
								AV15ProcTempo = StringUtil.Str( (decimal)(AV12AuxTempo)/ (decimal)(3600), 10, 0) + "h";
							}
							else if ( AV12AuxTempo > 60 )
							{
								AV15ProcTempo = StringUtil.Str( (decimal)(AV12AuxTempo)/ (decimal)(60), 10, 0) + "m";
							}
							else
							{
								AV15ProcTempo = StringUtil.Str( (decimal)(AV12AuxTempo), 18, 0) + "s";
							}
						}
						else
						{
							AV15ProcTempo = "0s";
							AV12AuxTempo = 0;
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(0);
					// When no row exists for this type, the item gets status 0 and zero time,
					// keeping the dash text and the MinValue times from the defaults.
					if ( AV22GXLvl13 == 0 )
					{
						AV9CExStatus = 0;
						AV12AuxTempo = 0;
					}
				}
				else
				{
					// Types after an error are reported as status 4 without touching the database.
					AV9CExStatus = 4;
					AV12AuxTempo = 0;
				}
				// A new item is made for each type so the collection never holds the same object
				// twice. It carries the current error message, which is empty for types before the
				// failing one and set for that type and all later ones.
				AV17SDTProcExclusaoItem = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
				AV17SDTProcExclusaoItem.gxTpr_Empcodigo = AV10EmpCodigo;
				AV17SDTProcExclusaoItem.gxTpr_Cextpoprocesso = AV18TipoProcExclusao;
				AV17SDTProcExclusaoItem.gxTpr_Cexstatus = AV9CExStatus;
				AV17SDTProcExclusaoItem.gxTpr_Cexdtahrainicio = AV14CExDtaHraInicio;
				AV17SDTProcExclusaoItem.gxTpr_Cexdtahrafim = AV13CExDtaHraFim;
				AV17SDTProcExclusaoItem.gxTpr_Cexmsgerro = AV8CExMsgErro;
				AV17SDTProcExclusaoItem.gxTpr_Tempo = AV12AuxTempo;
				AV17SDTProcExclusaoItem.gxTpr_Tempostring = AV15ProcTempo;
				AV16SDTProcExclusao.Add(AV17SDTProcExclusaoItem, 0);
				AV21GXV2 = (int)(AV21GXV2+1);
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
			AV16SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			AV8CExMsgErro = "";
			AV20GXV1 = new GxSimpleCollection<short>();
			AV15ProcTempo = "";
			// One-element output buffers for cursor P00WX2. The n-prefixed arrays hold the null
			// indicators for the nullable columns.
			P00WX2_A1453CExTpoProcesso = new short[1] ;
			P00WX2_A1EmpCodigo = new long[1] ;
			P00WX2_A1454CExStatus = new short[1] ;
			P00WX2_A1457CExMsgErro = new string[] {""} ;
			P00WX2_n1457CExMsgErro = new bool[] {false} ;
			P00WX2_A1455CExDtaHraInicio = new DateTime[] {DateTime.MinValue} ;
			P00WX2_n1455CExDtaHraInicio = new bool[] {false} ;
			P00WX2_A1456CExDtaHraFim = new DateTime[] {DateTime.MinValue} ;
			P00WX2_n1456CExDtaHraFim = new bool[] {false} ;
			A1457CExMsgErro = "";
			A1455CExDtaHraInicio = (DateTime)(DateTime.MinValue);
			A1456CExDtaHraFim = (DateTime)(DateTime.MinValue);
			AV14CExDtaHraInicio = (DateTime)(DateTime.MinValue);
			AV13CExDtaHraFim = (DateTime)(DateTime.MinValue);
			AV17SDTProcExclusaoItem = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			// Binds the cursor definitions from pnuc367__default to the buffers above. The call
			// execute(0, ...) in ExecutePrivate refers to this first and only buffer set.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc367__default(),
				new Object[][] {
					new Object[] {
					P00WX2_A1453CExTpoProcesso, P00WX2_A1EmpCodigo, P00WX2_A1454CExStatus, P00WX2_A1457CExMsgErro, P00WX2_n1457CExMsgErro, P00WX2_A1455CExDtaHraInicio, P00WX2_n1455CExDtaHraInicio, P00WX2_A1456CExDtaHraFim, P00WX2_n1456CExDtaHraFim
					}
				}
			);
		}

		private short AV18TipoProcExclusao ;
		private short AV22GXLvl13 ;
		private short A1453CExTpoProcesso ;
		private short A1454CExStatus ;
		private short AV9CExStatus ;
		private int AV21GXV2 ;
		private long AV10EmpCodigo ;
		private long AV12AuxTempo ;
		private long A1EmpCodigo ;
		private DateTime A1455CExDtaHraInicio ;
		private DateTime A1456CExDtaHraFim ;
		private DateTime AV14CExDtaHraInicio ;
		private DateTime AV13CExDtaHraFim ;
		private bool n1457CExMsgErro ;
		private bool n1455CExDtaHraInicio ;
		private bool n1456CExDtaHraFim ;
		private string AV8CExMsgErro ;
		private string AV15ProcTempo ;
		private string A1457CExMsgErro ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV16SDTProcExclusao ;
		private GxSimpleCollection<short> AV20GXV1 ;
		private IDataStoreProvider pr_default ;
		private short[] P00WX2_A1453CExTpoProcesso ;
		private long[] P00WX2_A1EmpCodigo ;
		private short[] P00WX2_A1454CExStatus ;
		private string[] P00WX2_A1457CExMsgErro ;
		private bool[] P00WX2_n1457CExMsgErro ;
		private DateTime[] P00WX2_A1455CExDtaHraInicio ;
		private bool[] P00WX2_n1455CExDtaHraInicio ;
		private DateTime[] P00WX2_A1456CExDtaHraFim ;
		private bool[] P00WX2_n1456CExDtaHraFim ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV17SDTProcExclusaoItem ;
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> aP1_SDTProcExclusao ;
	}

}
