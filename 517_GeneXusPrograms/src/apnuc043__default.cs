/*
 * Builds and binds the SQL Server INSERT statements that write one GALRORIO parameter row and a
 * set of TNUC022 task rows. getCursors first makes sure the static def table exists, then wraps
 * each definition in its own cursor at the same index. When a cursor runs, setParameters takes
 * that index and a flat object array and binds it in the order of the matching
 * parameter-description array. Nullable arguments travel as a bool flag followed by the value, so
 * the array is longer than the statement's parameter list. getResults stays empty because no
 * statement returns rows.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Insert-only data store for the setup step. Cursor 0 writes the single parameter row into
	/// GALRORIO, and cursors 1 to 18 each write one scheduled-task row into TNUC022. The numbering
	/// is shared by three places: the index in getCursors, the index in def, and the case in
	/// setParameters. All three must stay in the same order, or a statement gets bound with another
	/// statement's argument layout.
	/// </summary>
	public class apnuc043__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Returns a fresh array of 19 cursors on every call. The CursorDef objects inside them
		/// come from the static def table and are shared by all instances. The array index is the
		/// cursor number that setParameters later switches on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before any def[i] is read. On the first call def is still null, and
			// indexing it would throw a NullReferenceException.
			cursorDefinitions();
			// The size 19 equals the number of CursorDef entries in def and the number of cases in
			// setParameters. Adding a statement means raising this size, appending a def entry and
			// adding a case, all at the same index.
			Cursor[]	cursors = new Cursor[19] ;
			// Cursor 0 wraps the 53-column GALRORIO insert. Every entry here is an UpdateCursor,
			// which fits getResults reading no rows for any index.
			cursors[0] = new UpdateCursor(def[0])
			 ;
			// Cursors 1 and 2 use the nine-parameter task layout, in which TarQtdExecucao and
			// TarQtdLote are bound from arguments.
			cursors[1] = new UpdateCursor(def[1])
			 ;
			cursors[2] = new UpdateCursor(def[2])
			 ;
			// Cursor 3 uses the seven-parameter task layout. Its SQL writes 0 into TarQtdExecucao
			// and TarQtdLote, so those two columns take no arguments.
			cursors[3] = new UpdateCursor(def[3])
			 ;
			// Cursor 4 is back on the nine-parameter layout, as are cursors 6 and 10.
			cursors[4] = new UpdateCursor(def[4])
			 ;
			cursors[5] = new UpdateCursor(def[5])
			 ;
			cursors[6] = new UpdateCursor(def[6])
			 ;
			cursors[7] = new UpdateCursor(def[7])
			 ;
			cursors[8] = new UpdateCursor(def[8])
			 ;
			cursors[9] = new UpdateCursor(def[9])
			 ;
			// Cursor 10 is the last nine-parameter cursor. Cursors 11 through 18 all use the
			// seven-parameter layout.
			cursors[10] = new UpdateCursor(def[10])
			 ;
			cursors[11] = new UpdateCursor(def[11])
			 ;
			cursors[12] = new UpdateCursor(def[12])
			 ;
			cursors[13] = new UpdateCursor(def[13])
			 ;
			cursors[14] = new UpdateCursor(def[14])
			 ;
			cursors[15] = new UpdateCursor(def[15])
			 ;
			cursors[16] = new UpdateCursor(def[16])
			 ;
			cursors[17] = new UpdateCursor(def[17])
			 ;
			// The last cursor, 18, wraps def[18], which is statement P005E20.
			cursors[18] = new UpdateCursor(def[18])
			 ;
			// The returned cursors are indexed 0 to 18 with no gaps. An index past 18 in a later
			// lookup would fall outside the array.
			return cursors ;
		}

		/// <summary>
		/// Static, so one table serves every instance of this class. It is built once and never
		/// reset anywhere in this class. Each CursorDef holds a statement name, the SQL text, an
		/// error mask and the parameter-description array for that statement.
		/// </summary>
		private static CursorDef[] def ;
		/// <summary>
		/// Fills def only when it is empty. The local prm arrays exist only for this one
		/// construction pass.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Later calls skip the whole block, so the parameter arrays and SQL strings are built
			// once per process rather than on every getCursors call.
			if ( def == null )
			{
				 // Each inner entry is {parameter name, SqlDbType, size, scale}. Entry n is bound
				 // as position n by case 0 of setParameters. For example, @ParUICotizacion is
				 // Decimal with size 7 and scale 4, so it holds values such as 123.4567.
				 Object[] prmP005E2;
				 // Thirty-three positions, matching the 33 parameters in P005E2. The GALRORIO
				 // insert lists 53 columns, and the remaining 20 receive literals in the SQL text,
				 // so adding a bound column means editing this array, the SQL and case 0 together.
				 prmP005E2 = new Object[] {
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
				            } ;
				 // Nine-parameter task layout, used by def[1]. Positions 7, 8 and 9 are
				 // TarQtdExecucao, TarQtdLote and TarConfQtdIntentos, and these three are the
				 // nullable positions in the matching setParameters cases.
				 Object[] prmP005E3;
				 prmP005E3 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Same content as prmP005E3, but each statement keeps its own array, so changing
				 // one layout leaves the others untouched. Used by def[2] and case 2.
				 Object[] prmP005E4;
				 prmP005E4 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter task layout, used by def[3]. TarConfQtdIntentos moves up to
				 // position 7, so an argument array built for the nine-parameter layout would put
				 // TarQtdExecucao's value into TarConfQtdIntentos here.
				 Object[] prmP005E5;
				 prmP005E5 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Nine-parameter layout for def[4] and case 4.
				 Object[] prmP005E6;
				 prmP005E6 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[5] and case 5.
				 Object[] prmP005E7;
				 prmP005E7 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Nine-parameter layout for def[6] and case 6.
				 Object[] prmP005E8;
				 prmP005E8 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[7] and case 7, which binds TarConfQtdIntentos at
				 // position 7.
				 Object[] prmP005E9;
				 prmP005E9 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[8] and case 8.
				 Object[] prmP005E10;
				 prmP005E10 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[9] and case 9.
				 Object[] prmP005E11;
				 prmP005E11 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // The last nine-parameter layout, for def[10] and case 10.
				 Object[] prmP005E12;
				 prmP005E12 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[11]. From here to prmP005E20 every array has the
				 // same seven entries.
				 Object[] prmP005E13;
				 prmP005E13 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[12] and case 12.
				 Object[] prmP005E14;
				 prmP005E14 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[13] and case 13.
				 Object[] prmP005E15;
				 prmP005E15 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[14] and case 14.
				 Object[] prmP005E16;
				 prmP005E16 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[15] and case 15.
				 Object[] prmP005E17;
				 prmP005E17 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[16] and case 16.
				 Object[] prmP005E18;
				 prmP005E18 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[17] and case 17.
				 Object[] prmP005E19;
				 prmP005E19 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // Seven-parameter layout for def[18], the last statement, and case 18.
				 Object[] prmP005E20;
				 prmP005E20 = new Object[] {
				            new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				            new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				            new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				            new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				            new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				            new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				            } ;
				 // def[i] pairs with prmP005E(i+2) and with case i of setParameters. For example,
				 // def[3] is P005E5, which uses prmP005E5 and is bound by case 3. In P005E2, every
				 // column after ParUtiPelnora130 is filled by a literal rather than a parameter: ''
				 // for text, convert(int, 0) for numbers, and 17530101 (style 112, yyyymmdd) for
				 // dates. That date is the lowest value the SQL Server datetime type accepts, so
				 // those columns are never null after this insert. In the task inserts,
				 // TarUltExecucao gets that same date and TarAtivaOld gets ''.
				 def= new CursorDef[] {
				     new CursorDef("P005E2", " INSERT INTO [GALRORIO]([ParCodigo], [ParRutDGI], [ParDirArquivos], [ParSegurancaLDAP], [ParWsvInvFirma], [ParWsvDorraVia], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParWsvInvWeb], [ParUICotizacion], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParRutDGITestes], [ParVerDatabase], [ParLogRequisicoes], [ParStatusDGI], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParVerXSD], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParMetodoAuthLDAP], [ParServidorLDAP], [ParPortaLDAP], [ParFusoHorario], [ParVerSistema], [ParEndDorraviaWeb], [ParProxyUser], [ParProxyRealm], [ParProxyPort], [ParProxyPassword], [ParProxyMethod], [ParProxyHost], [ParProxy], [ParKfiIxdavel], [ParFchHorCambiado], [ParBMSDtaHraErro], [ParVerDados], [ParDtaHraErrComMigrate], [ParFchHorActualizacionVersion], [ParFchHorActualizacionConector]) VALUES(@ParCodigo, @ParRutDGI, @ParDirArquivos, @ParSegurancaLDAP, @ParWsvInvFirma, @ParWsvDorraVia, @ParWebTipo, @ParExpLimite, @ParWebSincronizar, @ParWsvInvWeb, @ParUICotizacion, @ParVerConector, @ParVerHASH, @ParFchHorSncDGIRucEmisores, @ParRutDGITestes, @ParVerDatabase, @ParLogRequisicoes, @ParStatusDGI, @ParQtdDocRequisicao, @ParQtdEmailEmpresa, @ParIntCBD, @ParValidacaoSincOffline, @ParAmbienteTesting, @ParAmbienteHomologacao, @ParAmbienteProducao, @ParActualizarCorreoReceptor, @ParActualizarCorreoIntervalo, @ParVerXSD, @ParTipoActualizacionConector, @ParAlgoritmoFirma, @ParFormatoV19, @ParQtdRangoAnular, @ParUtiPelnora130, '', '', convert(int, 0), '', '', '', '', '', convert(int, 0), '', convert(int, 0), '', '',  '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK, prmP005E2)
				     ,new CursorDef("P005E3", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP005E3)
				     ,new CursorDef("P005E4", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP005E4)
				     ,new CursorDef("P005E5", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E5)
				     ,new CursorDef("P005E6", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP005E6)
				     ,new CursorDef("P005E7", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E7)
				     ,new CursorDef("P005E8", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP005E8)
				     ,new CursorDef("P005E9", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E9)
				     ,new CursorDef("P005E10", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E10)
				     ,new CursorDef("P005E11", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E11)
				     ,new CursorDef("P005E12", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP005E12)
				     ,new CursorDef("P005E13", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E13)
				     ,new CursorDef("P005E14", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E14)
				     ,new CursorDef("P005E15", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E15)
				     ,new CursorDef("P005E16", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E16)
				     ,new CursorDef("P005E17", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E17)
				     ,new CursorDef("P005E18", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E18)
				     ,new CursorDef("P005E19", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E19)
				     ,new CursorDef("P005E20", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP005E20)
				 } ;
			}
		}

		/// <summary>
		/// Has an empty body because every statement in def is an INSERT with no result set. If a
		/// row-returning statement were added, reading its columns into buf would go here, keyed by
		/// the same cursor index.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
		}

		/// <summary>
		/// Binds parms to the positions of the statement at the given index. Non-nullable positions
		/// read a single slot. Each nullable position reads a bool flag slot and then a value slot,
		/// so the parms index of position n is n - 1 plus the number of nullable positions before
		/// n. The casts unbox, so each boxed value must have exactly the cast type.
		/// </summary>
		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			// Shared by every nullable pair in a case and overwritten before each test, so it
			// never carries a flag from one position to the next.
			bool isNull;
			// There is no default branch. A cursor index outside 0 to 18 binds nothing and raises
			// no error here.
			switch ( cursor )
			{
				// GALRORIO insert: 33 positions read from 47 array slots, which are 33 values plus
				// 14 null flags for positions 8, 10, 11, 12, 13, 14, 16, 17, 18, 19, 20, 21, 28
				// and 31.
				case 0 :
					// The Decimal(10,0) positions are unboxed as long. A boxed int or decimal in
					// this slot would throw InvalidCastException, since unboxing needs the exact
					// type.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					// SmallInt positions are unboxed as short.
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (long)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					// First nullable pair: flag in parms[7], value in parms[8]. From here on,
					// every parms index sits one slot further along for each flag already passed.
					isNull = (Boolean) parms[7];
					if (isNull)
					{
						// The null is typed Int, as @ParExpLimite is declared. When the flag is
						// true, parms[8] is never read, but the slot must still exist because
						// every later index assumes it.
						stmt.setNull( 8 , SqlDbType.Int );
					}
					else
					{
						// ParExpLimite is declared Int, so the value unboxes as int rather than
						// long.
						stmt.SetParameter(8, (int)parms[8]);
					}
					// Position 9 reads parms[9]: 9 - 1 plus one flag before it.
					stmt.SetParameter(9, (bool)parms[9]);
					// Positions 10 to 14 are five nullable pairs in a row, taking parms[10]
					// through parms[19].
					isNull = (Boolean) parms[10];
					if (isNull)
					{
						stmt.setNull( 10 , SqlDbType.Decimal );
					}
					else
					{
						// @ParWsvInvWeb is Decimal(10,0), so the value unboxes as long, like the
						// other scale-0 decimals.
						stmt.SetParameter(10, (long)parms[11]);
					}
					isNull = (Boolean) parms[12];
					if (isNull)
					{
						stmt.setNull( 11 , SqlDbType.Decimal );
					}
					else
					{
						// @ParUICotizacion has scale 4, so it unboxes as decimal. A long here
						// would throw InvalidCastException.
						stmt.SetParameter(11, (decimal)parms[13]);
					}
					isNull = (Boolean) parms[14];
					if (isNull)
					{
						stmt.setNull( 12 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(12, (String)parms[15]);
					}
					isNull = (Boolean) parms[16];
					if (isNull)
					{
						stmt.setNull( 13 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(13, (String)parms[17]);
					}
					// Flag in parms[18], value in parms[19]. This is the sixth flag of the case.
					isNull = (Boolean) parms[18];
					if (isNull)
					{
						stmt.setNull( 14 , SqlDbType.DateTime );
					}
					else
					{
						// DateTime positions go through SetParameterDatetime rather than
						// SetParameter.
						stmt.SetParameterDatetime(14, (DateTime)parms[19]);
					}
					// Position 15 reads parms[20]: 15 - 1 plus six flags (positions 8, 10, 11, 12,
					// 13 and 14).
					stmt.SetParameter(15, (String)parms[20]);
					// Positions 16 to 21 are six more nullable pairs in a row, taking parms[21]
					// through parms[32].
					isNull = (Boolean) parms[21];
					if (isNull)
					{
						stmt.setNull( 16 , SqlDbType.Decimal );
					}
					else
					{
						// @ParVerDatabase is Decimal(10,2), so it unboxes as decimal. For example,
						// 1.25 keeps its two decimal places.
						stmt.SetParameter(16, (decimal)parms[22]);
					}
					isNull = (Boolean) parms[23];
					if (isNull)
					{
						stmt.setNull( 17 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(17, (String)parms[24]);
					}
					isNull = (Boolean) parms[25];
					if (isNull)
					{
						stmt.setNull( 18 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(18, (short)parms[26]);
					}
					isNull = (Boolean) parms[27];
					if (isNull)
					{
						stmt.setNull( 19 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(19, (short)parms[28]);
					}
					isNull = (Boolean) parms[29];
					if (isNull)
					{
						stmt.setNull( 20 , SqlDbType.Decimal );
					}
					else
					{
						// @ParQtdEmailEmpresa is Decimal(10,0), so it unboxes as long.
						stmt.SetParameter(20, (long)parms[30]);
					}
					isNull = (Boolean) parms[31];
					if (isNull)
					{
						stmt.setNull( 21 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(21, (String)parms[32]);
					}
					// Positions 22 to 27 are not nullable and read parms[33] to parms[38]
					// directly: 22 - 1 plus 12 flags gives 33.
					stmt.SetParameter(22, (String)parms[33]);
					// Positions 23, 24 and 25 are Bit parameters, unboxed as bool.
					stmt.SetParameter(23, (bool)parms[34]);
					stmt.SetParameter(24, (bool)parms[35]);
					stmt.SetParameter(25, (bool)parms[36]);
					stmt.SetParameter(26, (String)parms[37]);
					stmt.SetParameter(27, (short)parms[38]);
					// Thirteenth flag, parms[39], with its value in parms[40] for position 28.
					isNull = (Boolean) parms[39];
					if (isNull)
					{
						stmt.setNull( 28 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(28, (short)parms[40]);
					}
					// Position 29 reads parms[41]: 29 - 1 plus 13 flags.
					stmt.SetParameter(29, (short)parms[41]);
					stmt.SetParameter(30, (short)parms[42]);
					// Fourteenth and last flag of the case, parms[43], guarding position 31.
					isNull = (Boolean) parms[43];
					if (isNull)
					{
						stmt.setNull( 31 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(31, (String)parms[44]);
					}
					// Position 32 reads parms[45]: 32 - 1 plus 14 flags. @ParQtdRangoAnular is
					// declared Int, so it unboxes as int.
					stmt.SetParameter(32, (int)parms[45]);
					// The last read is parms[46], so the array needs at least 47 slots. A shorter
					// array throws IndexOutOfRangeException here after the earlier positions have
					// already been bound.
					stmt.SetParameter(33, (bool)parms[46]);
					break;
				// Nine-parameter task insert, taking 12 slots: six plain values in parms[0] to
				// parms[5], then three flag/value pairs.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					// TarIniciarEm is not nullable here. Unboxing a null slot as DateTime throws
					// NullReferenceException, so the caller must always supply a date.
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					// TarQtdExecucao: flag in parms[6], value in parms[7], null typed Decimal.
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					// TarQtdLote: flag in parms[8], value in parms[9], null typed SmallInt to
					// match its declaration.
					isNull = (Boolean) parms[8];
					if (isNull)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					// TarConfQtdIntentos: flag in parms[10], value in parms[11], the last slot
					// this layout reads.
					isNull = (Boolean) parms[10];
					if (isNull)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Same nine-parameter binding as case 1, for statement P005E4.
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					isNull = (Boolean) parms[8];
					if (isNull)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					isNull = (Boolean) parms[10];
					if (isNull)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Seven-parameter task insert, taking 8 slots. Position 7 is TarConfQtdIntentos,
				// since the SQL writes 0 into TarQtdExecucao and TarQtdLote without parameters.
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					// Flag in parms[6], value in parms[7]. A true flag leaves TarConfQtdIntentos
					// null, while the literal columns still get their fixed values.
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Nine-parameter layout again, reading 12 slots for statement P005E6.
				case 4 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					isNull = (Boolean) parms[8];
					if (isNull)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					isNull = (Boolean) parms[10];
					if (isNull)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Seven-parameter layout, reading 8 slots for statement P005E7.
				case 5 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Nine-parameter layout, reading 12 slots for statement P005E8.
				case 6 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					isNull = (Boolean) parms[8];
					if (isNull)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					isNull = (Boolean) parms[10];
					if (isNull)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Seven-parameter layout for P005E9. Cases 7, 8 and 9 bind identically.
				case 7 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Seven-parameter layout for P005E10.
				case 8 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Seven-parameter layout for P005E11.
				case 9 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// The last nine-parameter case, for P005E12. Its three nullable pairs sit at
				// parms[6] to parms[11].
				case 10 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					isNull = (Boolean) parms[8];
					if (isNull)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					isNull = (Boolean) parms[10];
					if (isNull)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Seven-parameter layout for P005E13. Every case from here to 18 reads the same 8
				// slots.
				case 11 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Seven-parameter layout for P005E14.
				case 12 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Seven-parameter layout for P005E15.
				case 13 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Seven-parameter layout for P005E16.
				case 14 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Seven-parameter layout for P005E17.
				case 15 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Seven-parameter layout for P005E18.
				case 16 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Seven-parameter layout for P005E19.
				case 17 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// The last case, for P005E20 at def[18]. Its index must stay equal to that def
				// position and to cursors[18] in getCursors.
				case 18 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					isNull = (Boolean) parms[6];
					if (isNull)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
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
