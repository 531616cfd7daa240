/*
 * Defines the SQL for one insert into GALRORIO and eighteen inserts into TNUC022, and binds caller
 * values to them. getCursors first has cursorDefinitions build a static, lazily filled array of
 * CursorDef objects, then wraps each one in an UpdateCursor. A definition's position in that array
 * is the cursor number that setParameters later switches on, so def, getCursors and the switch
 * must stay in the same order. setParameters unboxes a flat object array for each cursor; for a
 * nullable column it reads a bool flag slot followed by a value slot, and binds a typed SQL null
 * when the flag is true. getResults has an empty body.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper that inserts one settings row into GALRORIO and scheduled-task rows into
	/// TNUC022. Every cursor is an insert, so none return rows.
	/// </summary>
	public class apwiz004__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns nineteen cursors, one per definition: index 0 is the GALRORIO insert, and 1
		/// through 18 are TNUC022 inserts. Each call allocates new UpdateCursor objects, but they
		/// all wrap the same shared CursorDef instances held in def.
		/// </summary>
		public ICursor [] getCursors( )
		{
			// Has to run before the array below is built, because on the first call def is still
			// null and reading def[0] would throw a NullReferenceException.
			cursorDefinitions();
			// The position in this array is the cursor number passed to setParameters, so
			// inserting, removing or reordering an entry shifts every later case in the switch.
			// Definition names are offset by two from their positions: def[0] is P00WP2, def[3] is
			// P00WP5, and def[18] is P00WP20.
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new UpdateCursor(def[17])
				,new UpdateCursor(def[18])
			};
		}

		/// <summary>
		/// Static, so every instance of the helper shares it; cursorDefinitions fills it once and
		/// getCursors reads it.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the parameter descriptors and the SQL text for all nineteen inserts. Each
		/// descriptor gives the placeholder name, the SqlDbType and two size numbers. For example,
		/// ParVerDatabase is Decimal 10,2 and ParUICotizacion is Decimal 7,4.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Does nothing once def has been assigned, so later calls to getCursors reuse the same
			// definitions instead of rebuilding them.
			if ( def == null )
			{
				 // Thirty-three descriptors for the GALRORIO insert, in the same order as the
				 // first thirty-three VALUES placeholders. setParameters case 0 binds positions 1
				 // to 33 in this order, so adding a bound column means changing this list, the SQL
				 // text and case 0 together.
				 Object[] prmP00WP2;
				 prmP00WP2 = new Object[] {
				new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParRutDGI",SqlDbType.Char,12,0} ,
				new Object[] {"@ParDirArquivos",SqlDbType.VarChar,255,0} ,
				new Object[] {"@ParSegurancaLDAP",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParWsvInvFirma",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParWsvDorraVia",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParWebTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParExpLimite",SqlDbType.Int,5,0} ,
				new Object[] {"@ParWebSincronizar",SqlDbType.Bit,4,0} ,
				new Object[] {"@ParWsvInvWeb",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParUICotizacion",SqlDbType.Decimal,7,4} ,
				new Object[] {"@ParVerConector",SqlDbType.VarChar,11,0} ,
				new Object[] {"@ParVerHASH",SqlDbType.VarChar,32,0} ,
				new Object[] {"@ParFchHorSncDGIRucEmisores",SqlDbType.DateTime,10,5} ,
				new Object[] {"@ParRutDGITestes",SqlDbType.Char,12,0} ,
				new Object[] {"@ParVerDatabase",SqlDbType.Decimal,10,2} ,
				new Object[] {"@ParLogRequisicoes",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParStatusDGI",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParQtdDocRequisicao",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ParQtdEmailEmpresa",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParIntCBD",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParValidacaoSincOffline",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParAmbienteTesting",SqlDbType.Bit,1,0} ,
				new Object[] {"@ParAmbienteHomologacao",SqlDbType.Bit,4,0} ,
				new Object[] {"@ParAmbienteProducao",SqlDbType.Bit,4,0} ,
				new Object[] {"@ParActualizarCorreoReceptor",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParActualizarCorreoIntervalo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@ParTipoActualizacionConector",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParAlgoritmoFirma",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParFormatoV19",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParQtdRangoAnular",SqlDbType.Int,7,0} ,
				new Object[] {"@ParUtiPelnora130",SqlDbType.Bit,4,0}
				};
				 // Nine-descriptor layout for P00WP3, which takes TarQtdExecucao and TarQtdLote
				 // from the caller as well as TarConfQtdIntentos. The same layout recurs for
				 // P00WP4, P00WP6, P00WP8 and P00WP12.
				 Object[] prmP00WP3;
				 prmP00WP3 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Same nine entries as prmP00WP3; P00WP4 is bound by setParameters case 2.
				 Object[] prmP00WP4;
				 prmP00WP4 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven-descriptor layout. TarQtdExecucao and TarQtdLote are left out because the
				 // P00WP5 SQL writes zero into them, so TarConfQtdIntentos moves up to position 7.
				 Object[] prmP00WP5;
				 prmP00WP5 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Nine entries for P00WP6, bound by case 4 with the same three nullable pairs as
				 // case 1.
				 Object[] prmP00WP6;
				 prmP00WP6 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP7, bound by case 5; only TarConfQtdIntentos may be null.
				 Object[] prmP00WP7;
				 prmP00WP7 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Nine entries for P00WP8, bound by case 6 using the twelve-slot layout.
				 Object[] prmP00WP8;
				 prmP00WP8 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP9, bound by case 7.
				 Object[] prmP00WP9;
				 prmP00WP9 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP10, bound by case 8.
				 Object[] prmP00WP10;
				 prmP00WP10 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP11, bound by case 9.
				 Object[] prmP00WP11;
				 prmP00WP11 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Nine entries for P00WP12, bound by case 10. This is the last definition that
				 // takes TarQtdExecucao and TarQtdLote from the caller.
				 Object[] prmP00WP12;
				 prmP00WP12 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP13, bound by case 11. From here through P00WP20, every
				 // definition uses this shorter layout.
				 Object[] prmP00WP13;
				 prmP00WP13 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP14, bound by case 12.
				 Object[] prmP00WP14;
				 prmP00WP14 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP15, bound by case 13.
				 Object[] prmP00WP15;
				 prmP00WP15 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP16, bound by case 14.
				 Object[] prmP00WP16;
				 prmP00WP16 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP17, bound by case 15.
				 Object[] prmP00WP17;
				 prmP00WP17 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP18, bound by case 16.
				 Object[] prmP00WP18;
				 prmP00WP18 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP19, bound by case 17.
				 Object[] prmP00WP19;
				 prmP00WP19 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				 // Seven entries for P00WP20, bound by case 18, the last position in def.
				 Object[] prmP00WP20;
				 prmP00WP20 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				};
				// The GALRORIO insert names fifty-three columns but binds only thirty-three
				// placeholders. The other twenty columns get literals written into the SQL: empty
				// strings, integer zero, or a fixed DATETIME converted from an eight-digit string
				// with style 112, the yyyymmdd format. Every TNUC022 insert fills TarUltExecucao
				// with that same DATETIME literal and TarAtivaOld with an empty string. The
				// seven-placeholder variants also write zero into TarQtdExecucao and TarQtdLote.
				def= new CursorDef[] {
					new CursorDef("P00WP2", " INSERT INTO [GALRORIO]([ParCodigo], [ParRutDGI], [ParDirArquivos], [ParSegurancaLDAP], [ParWsvInvFirma], [ParWsvDorraVia], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParWsvInvWeb], [ParUICotizacion], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParRutDGITestes], [ParVerDatabase], [ParLogRequisicoes], [ParStatusDGI], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParVerXSD], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParMetodoAuthLDAP], [ParServidorLDAP], [ParPortaLDAP], [ParFusoHorario], [ParVerSistema], [ParEndDorraviaWeb], [ParProxyUser], [ParProxyRealm], [ParProxyPort], [ParProxyPassword], [ParProxyMethod], [ParProxyHost], [ParProxy], [ParKfiIxdavel], [ParFchHorCambiado], [ParBMSDtaHraErro], [ParVerDados], [ParDtaHraErrComMigrate], [ParFchHorActualizacionVersion], [ParFchHorActualizacionConector]) VALUES(@ParCodigo, @ParRutDGI, @ParDirArquivos, @ParSegurancaLDAP, @ParWsvInvFirma, @ParWsvDorraVia, @ParWebTipo, @ParExpLimite, @ParWebSincronizar, @ParWsvInvWeb, @ParUICotizacion, @ParVerConector, @ParVerHASH, @ParFchHorSncDGIRucEmisores, @ParRutDGITestes, @ParVerDatabase, @ParLogRequisicoes, @ParStatusDGI, @ParQtdDocRequisicao, @ParQtdEmailEmpresa, @ParIntCBD, @ParValidacaoSincOffline, @ParAmbienteTesting, @ParAmbienteHomologacao, @ParAmbienteProducao, @ParActualizarCorreoReceptor, @ParActualizarCorreoIntervalo, @ParVerXSD, @ParTipoActualizacionConector, @ParAlgoritmoFirma, @ParFormatoV19, @ParQtdRangoAnular, @ParUtiPelnora130, '', '', convert(int, 0), '', '', '', '', '', convert(int, 0), '', convert(int, 0), '', '',  '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00WP2)
					,new CursorDef("P00WP3", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00WP3)
					,new CursorDef("P00WP4", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00WP4)
					,new CursorDef("P00WP5", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP5)
					,new CursorDef("P00WP6", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00WP6)
					,new CursorDef("P00WP7", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP7)
					,new CursorDef("P00WP8", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00WP8)
					,new CursorDef("P00WP9", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP9)
					,new CursorDef("P00WP10", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP10)
					,new CursorDef("P00WP11", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP11)
					,new CursorDef("P00WP12", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00WP12)
					,new CursorDef("P00WP13", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP13)
					,new CursorDef("P00WP14", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP14)
					,new CursorDef("P00WP15", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP15)
					,new CursorDef("P00WP16", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP16)
					,new CursorDef("P00WP17", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP17)
					,new CursorDef("P00WP18", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP18)
					,new CursorDef("P00WP19", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP19)
					,new CursorDef("P00WP20", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00WP20)
				};
			}
		}

		/// <summary>
		/// Reads nothing for any cursor number and leaves buf untouched, since the shown cursors
		/// have no result columns to copy.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Binds one cursor's placeholders from parms, switching on the same index that getCursors
		/// uses. Each value is unboxed with an explicit cast, so the caller must box the exact
		/// type: long for Decimal 10,0 columns, short for SmallInt, int for Int, bool for Bit,
		/// decimal for Decimals with a scale, string for Char and VarChar, and DateTime for
		/// DateTime. A boxed int where long is expected throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Reused for every nullable column. It holds the flag slot just read, which decides
			// whether the following slot is bound or skipped.
			bool isNull;
			// A cursor number outside 0 to 18 matches no case, so nothing is bound and no error is
			// raised here.
			switch ( cursor )
			{
					// GALRORIO insert P00WP2. parms holds forty-seven slots for thirty-three
					// placeholders: nineteen non-nullable columns take one slot each, and fourteen
					// nullable ones take a flag slot plus a value slot, so 19 + 2 × 14 = 47.
					case 0 :
						// Positions 1 to 7 are bound unconditionally from slots 0 to 6.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (long)parms[4]);
						stmt.SetParameter(6, (long)parms[5]);
						stmt.SetParameter(7, (short)parms[6]);
						// First flag pair: slot 7 is the null flag for ParExpLimite and slot 8 is
						// its value. If slot 7 is true, a typed Int null goes to position 8 and
						// slot 8 is never read; if false, (int)parms[8] is bound. After this pair,
						// the slot index runs ahead of the parameter position.
						isNull = (bool)parms[7];
						if ( isNull )
						{
							// The SqlDbType passed with each null matches that placeholder's
							// descriptor, Int here.
							stmt.setNull( 8 , System.Data.SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(8, (int)parms[8]);
						}
						// ParWebSincronizar has no flag; slot 9 is unboxed directly as a bool.
						stmt.SetParameter(9, (bool)parms[9]);
						// ParWsvInvWeb uses flag slot 10 and value slot 11. The value is unboxed
						// as long, as for the other Decimal 10,0 columns.
						isNull = (bool)parms[10];
						if ( isNull )
						{
							stmt.setNull( 10 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(10, (long)parms[11]);
						}
						// ParUICotizacion uses flag slot 12 and value slot 13. It is unboxed as
						// decimal rather than long because its descriptor has a scale of 4.
						isNull = (bool)parms[12];
						if ( isNull )
						{
							stmt.setNull( 11 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(11, (decimal)parms[13]);
						}
						// ParVerConector and ParVerHASH follow the same pattern as nullable
						// VarChar columns, using slots 14 and 15, then 16 and 17.
						isNull = (bool)parms[14];
						if ( isNull )
						{
							stmt.setNull( 12 , System.Data.SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(12, (string)parms[15]);
						}
						isNull = (bool)parms[16];
						if ( isNull )
						{
							stmt.setNull( 13 , System.Data.SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(13, (string)parms[17]);
						}
						// ParFchHorSncDGIRucEmisores has its flag in slot 18. When the flag is
						// false, slot 19 goes through SetParameterDatetime, the dedicated DateTime
						// binder, instead of SetParameter.
						isNull = (bool)parms[18];
						if ( isNull )
						{
							stmt.setNull( 14 , System.Data.SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(14, (DateTime)parms[19]);
						}
						// ParRutDGITestes is non-nullable and takes the single slot 20, so the
						// next flag sits at slot 21.
						stmt.SetParameter(15, (string)parms[20]);
						// ParVerDatabase is the second value unboxed as decimal (slot 22),
						// matching its Decimal 10,2 descriptor.
						isNull = (bool)parms[21];
						if ( isNull )
						{
							stmt.setNull( 16 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(16, (decimal)parms[22]);
						}
						isNull = (bool)parms[23];
						if ( isNull )
						{
							stmt.setNull( 17 , System.Data.SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(17, (string)parms[24]);
						}
						// ParStatusDGI and the following ParQtdDocRequisicao are nullable SmallInt
						// columns, using slot pairs 25/26 and 27/28.
						isNull = (bool)parms[25];
						if ( isNull )
						{
							stmt.setNull( 18 , System.Data.SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(18, (short)parms[26]);
						}
						isNull = (bool)parms[27];
						if ( isNull )
						{
							stmt.setNull( 19 , System.Data.SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(19, (short)parms[28]);
						}
						// ParQtdEmailEmpresa, pair 29/30, is unboxed as long like the other
						// Decimal 10,0 columns.
						isNull = (bool)parms[29];
						if ( isNull )
						{
							stmt.setNull( 20 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(20, (long)parms[30]);
						}
						// ParIntCBD uses slots 31 and 32; it is the last nullable pair before a
						// run of single-slot values.
						isNull = (bool)parms[31];
						if ( isNull )
						{
							stmt.setNull( 21 , System.Data.SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(21, (string)parms[32]);
						}
						// Positions 22 to 27 always receive a value, from consecutive slots 33 to
						// 38. The three Bit columns at positions 23 to 25 are unboxed as bool.
						stmt.SetParameter(22, (string)parms[33]);
						stmt.SetParameter(23, (bool)parms[34]);
						stmt.SetParameter(24, (bool)parms[35]);
						stmt.SetParameter(25, (bool)parms[36]);
						stmt.SetParameter(26, (string)parms[37]);
						stmt.SetParameter(27, (short)parms[38]);
						// ParVerXSD uses pair 39/40 and is bound as a SmallInt null when its flag
						// is set.
						isNull = (bool)parms[39];
						if ( isNull )
						{
							stmt.setNull( 28 , System.Data.SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(28, (short)parms[40]);
						}
						// Positions 29 and 30 take slots 41 and 42 directly, with no null flag.
						stmt.SetParameter(29, (short)parms[41]);
						stmt.SetParameter(30, (short)parms[42]);
						// ParFormatoV19, pair 43/44, is the final nullable column of this cursor.
						isNull = (bool)parms[43];
						if ( isNull )
						{
							stmt.setNull( 31 , System.Data.SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(31, (string)parms[44]);
						}
						// The last two values, from slots 45 and 46, fill positions 32 and 33.
						// parms therefore needs at least 47 entries, or this read throws
						// IndexOutOfRangeException.
						stmt.SetParameter(32, (int)parms[45]);
						stmt.SetParameter(33, (bool)parms[46]);
						break;
					// TNUC022 insert P00WP3, using the nine-placeholder layout. Slots 0 to 5 feed
					// positions 1 to 6 with no null checks, then three flag/value pairs follow, so
					// parms needs twelve slots: 6 + 2 × 3 = 12.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						// TarIniciarEm is bound through SetParameterDatetime and cannot be null in
						// any TNUC022 case.
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						// TarQtdExecucao uses flag slot 6 and value slot 7, and is bound as a
						// Decimal null when flagged.
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						// TarQtdLote uses flag slot 8 and value slot 9. Its null is typed
						// SmallInt, as its descriptor declares.
						isNull = (bool)parms[8];
						if ( isNull )
						{
							stmt.setNull( 8 , System.Data.SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(8, (short)parms[9]);
						}
						// TarConfQtdIntentos uses flag slot 10 and value slot 11. Even with all
						// three flags true, the six leading columns still receive values.
						isNull = (bool)parms[10];
						if ( isNull )
						{
							stmt.setNull( 9 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(9, (long)parms[11]);
						}
						break;
					// P00WP4 is bound exactly like case 1, with the same twelve-slot layout.
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						isNull = (bool)parms[8];
						if ( isNull )
						{
							stmt.setNull( 8 , System.Data.SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(8, (short)parms[9]);
						}
						isNull = (bool)parms[10];
						if ( isNull )
						{
							stmt.setNull( 9 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(9, (long)parms[11]);
						}
						break;
					// P00WP5 uses the seven-placeholder layout: six fixed slots, then one
					// flag/value pair, eight slots in all. If the twelve-slot array built for case
					// 1 were passed here, slots 6 and 7 would still be read as this position-7
					// pair, so TarQtdExecucao's flag and value would land in TarConfQtdIntentos.
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						// Slot 6 is the TarConfQtdIntentos null flag and slot 7 its value.
						// TarQtdExecucao and TarQtdLote get zero from the SQL text, not from
						// parms.
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP6, with the twelve-slot layout of case 1.
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						// Same TarQtdLote pair as case 1: flag slot 8, value slot 9.
						isNull = (bool)parms[8];
						if ( isNull )
						{
							stmt.setNull( 8 , System.Data.SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(8, (short)parms[9]);
						}
						isNull = (bool)parms[10];
						if ( isNull )
						{
							stmt.setNull( 9 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(9, (long)parms[11]);
						}
						break;
					// P00WP7, with the eight-slot layout of case 3.
					case 5 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP8, with the twelve-slot layout.
					case 6 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						isNull = (bool)parms[8];
						if ( isNull )
						{
							stmt.setNull( 8 , System.Data.SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(8, (short)parms[9]);
						}
						// TarConfQtdIntentos again takes slots 10 and 11 because the two preceding
						// pairs occupy slots 6 to 9.
						isNull = (bool)parms[10];
						if ( isNull )
						{
							stmt.setNull( 9 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(9, (long)parms[11]);
						}
						break;
					// P00WP9, with the eight-slot layout.
					case 7 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP10, with the eight-slot layout.
					case 8 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP11, with the eight-slot layout.
					case 9 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP12, the last case with the twelve-slot layout.
					case 10 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						isNull = (bool)parms[8];
						if ( isNull )
						{
							stmt.setNull( 8 , System.Data.SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(8, (short)parms[9]);
						}
						// Final pair of the last twelve-slot case: flag slot 10, value slot 11.
						isNull = (bool)parms[10];
						if ( isNull )
						{
							stmt.setNull( 9 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(9, (long)parms[11]);
						}
						break;
					// P00WP13, with the eight-slot layout; every remaining case uses it too.
					case 11 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP14, with the eight-slot layout.
					case 12 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP15, with the eight-slot layout.
					case 13 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP16, with the eight-slot layout.
					case 14 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP17, with the eight-slot layout.
					case 15 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP18, with the eight-slot layout.
					case 16 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP19, with the eight-slot layout.
					case 17 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
					// P00WP20, which matches def[18], the highest cursor number this switch
					// handles.
					case 18 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						// As in every TNUC022 case, TarIniciarEm goes through SetParameterDatetime
						// and has no null flag.
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						// The only nullable column here is TarConfQtdIntentos: a true flag in slot
						// 6 binds a Decimal null to position 7 and leaves slot 7 unread.
						isNull = (bool)parms[6];
						if ( isNull )
						{
							stmt.setNull( 7 , System.Data.SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (long)parms[7]);
						}
						break;
			}
		}

	}

}
