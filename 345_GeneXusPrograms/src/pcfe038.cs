/*
 * Sends a batch of documents held in an SdtSDTEnvioCFE for one company and reports the outcome in
 * an SdtSDTEnvioCFERetorno. It first checks the company with pnuc152, then gets an authorization
 * flag from plic015 or from plic004 and pnuc413. If the batch is non-empty and the flag is "S", it
 * runs either the offline chain (pcfe097, pcfe092) or the online chain (cursor read, pcfe004,
 * pcfe003, pcfe009), then the optional pcfe117/pcfe039/pcfe041 and pcfe115 steps and pcfe037.
 * Otherwise it writes the error into the return header and posts a notification through pnuc025.
 * The only database read here is a single-row cursor defined in pcfe038__default.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Every run goes through initialize and then executePrivate, and those two methods share state
	/// through the fields below. pr_default and the P002M2_ buffers only exist once initialize has
	/// run.
	/// </summary>
	public class pcfe038 : GeneXus.Procedure.GXProcedure
	{
		short AV47EmptyEmpSucStatus ;
		short AV31ErrorCode ;
		short AV48StatusDGI ;
		short GXt_int2 ;
		long AV8EmpCodigo ;
		long A1EmpCodigo ;
		string AV33EmpRuc ;
		string GXt_char3 ;
		string GXt_char4 ;
		string scmdbuf ;
		string A156EmpRuc ;
		DateTime AV53EmptyDateTime ;
		DateTime AV43Now ;
		DateTime GXt_dtime1 ;
		bool returnInSub ;
		string AV27EmpFormaEnvio ;
		string AV32ErrorDsc ;
		string AV30Autorizado ;
		string AV51EmpVldNumReferencia ;
		string A1284EmpVldNumReferencia ;
		string OV51EmpVldNumReferencia ;
		IGxDataStore dsDefault ;
		SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno ;
		IDataStoreProvider pr_default ;
		string[] P002M2_A156EmpRuc ;
		long[] P002M2_A1EmpCodigo ;
		string[] P002M2_A1284EmpVldNumReferencia ;
		GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV46SDTCFEErroDGICollection ;
		GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV28SdtCFeLote ;
		SdtSDTCreaNotificacion AV40SDTCreaNotificacion ;
		SdtSDTCreaNotificacion_Notificacion AV41SDTCreaNotificacion_Notificacion ;
		SdtSDTEnvioCFE AV10SDTEnvioCFE ;
		SdtSDTEnvioCFERetorno AV13SDTEnvioCFERetorno ;

		/// <summary>
		/// Used when the procedure runs on its own. It builds a fresh context, loads the data
		/// stores and sets IsMain, so cleanup will close the connections.
		/// </summary>
		public pcfe038( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pcfe038( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields and runs synchronously. Whatever executePrivate put in
		/// AV13SDTEnvioCFERetorno is written back through the ref parameter.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
			string aP1_EmpFormaEnvio ,
			string aP2_EmpRuc ,
			SdtSDTEnvioCFE aP3_SDTEnvioCFE ,
			ref SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV27EmpFormaEnvio = aP1_EmpFormaEnvio;
			this.AV33EmpRuc = aP2_EmpRuc;
			this.AV10SDTEnvioCFE = aP3_SDTEnvioCFE;
			this.AV13SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP4_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Works like execute, but the return object starts from the aP4_SDTEnvioCFERetorno field
		/// instead of a caller argument, and it is returned as the result.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
			string aP1_EmpFormaEnvio ,
			string aP2_EmpRuc ,
			SdtSDTEnvioCFE aP3_SDTEnvioCFE )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV27EmpFormaEnvio = aP1_EmpFormaEnvio;
			this.AV33EmpRuc = aP2_EmpRuc;
			this.AV10SDTEnvioCFE = aP3_SDTEnvioCFE;
			this.AV13SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP4_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
			return AV13SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Runs the work on a second instance on a thread-pool thread and returns without waiting
		/// for it.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
			string aP1_EmpFormaEnvio ,
			string aP2_EmpRuc ,
			SdtSDTEnvioCFE aP3_SDTEnvioCFE ,
			ref SdtSDTEnvioCFERetorno aP4_SDTEnvioCFERetorno )
		{
			pcfe038 objpcfe038;
			objpcfe038 = new pcfe038();
			objpcfe038.AV8EmpCodigo = aP0_EmpCodigo;
			objpcfe038.AV27EmpFormaEnvio = aP1_EmpFormaEnvio;
			objpcfe038.AV33EmpRuc = aP2_EmpRuc;
			objpcfe038.AV10SDTEnvioCFE = aP3_SDTEnvioCFE;
			objpcfe038.AV13SDTEnvioCFERetorno = aP4_SDTEnvioCFERetorno;
			objpcfe038.context.SetSubmitInitialConfig(context);
			objpcfe038.initialize();
			// PropagateCulture wraps the callback so the worker thread uses the caller's culture
			// settings.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe038);
			aP4_SDTEnvioCFERetorno=this.AV13SDTEnvioCFERetorno;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe038)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Resets the status to 0 right before passing it by ref, which overrides the value 1
			// set in initialize.
			AV47EmptyEmpSucStatus = 0;
			new pnuc152(context ).execute(  AV8EmpCodigo,  ref  AV47EmptyEmpSucStatus,  1, out  AV31ErrorCode, out  AV32ErrorDsc) ;
			// Any non-zero code from pnuc152 stops the run at once, and that code and its text
			// become the reply header.
			if ( AV31ErrorCode != 0 )
			{
				AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV31ErrorCode;
				AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV32ErrorDsc;
				cleanup();
				if (true) return;
			}
			// The branch decides which procedures set AV30Autorizado and the error fields. In the
			// else branch, pnuc413 overwrites what plic004 wrote.
			if ( new pnuc308(context).executeUdp( ) )
			{
				new plic015(context ).execute(  AV8EmpCodigo, out  AV30Autorizado, out  AV31ErrorCode, out  AV32ErrorDsc) ;
			}
			else
			{
				new plic004(context ).execute(  AV8EmpCodigo, out  AV30Autorizado, out  AV31ErrorCode, out  AV32ErrorDsc) ;
				new pnuc413(context ).execute(  AV53EmptyDateTime, out  AV30Autorizado, out  AV31ErrorCode, out  AV32ErrorDsc) ;
			}
			// pnuc140 returns the current time through a temporary. The value is only used later,
			// by pcfe115.
			GXt_dtime1 = AV43Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV43Now = GXt_dtime1;
			// An empty CFE collection skips every send and error step, so the reply keeps only
			// what the earlier steps set.
			if ( AV10SDTEnvioCFE.gxTpr_Cfe.Count > 0 )
			{
				// Only the exact flag "S" sends the batch. Any other value, including empty,
				// reports AV31ErrorCode and AV32ErrorDsc.
				if ( StringUtil.StrCmp(AV30Autorizado, "S") == 0 )
				{
					AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
					// A blank header RUC, even one made only of spaces, is filled in from the RUC
					// argument.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc)) )
					{
						AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV33EmpRuc;
					}
					// Both branches fill AV28SdtCFeLote, which the later pcfe039/pcfe041/pcfe037
					// steps read.
					if ( AV10SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
					{
						new pcfe097(context ).execute(  AV8EmpCodigo,  AV33EmpRuc, ref  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno) ;
						new pcfe092(context ).execute(  AV27EmpFormaEnvio, ref  AV10SDTEnvioCFE, out  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno) ;
					}
					else
					{
						// S111 loads AV51EmpVldNumReferencia, which pcfe004 then takes as an
						// argument.
						S111 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
						new pcfe004(context ).execute(  AV8EmpCodigo,  true,  false,  AV51EmpVldNumReferencia, ref  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno) ;
						new pcfe003(context ).execute( ref  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno) ;
						new pcfe009(context ).execute(  AV27EmpFormaEnvio, ref  AV10SDTEnvioCFE, out  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno) ;
					}
					GXt_int2 = AV48StatusDGI;
					new pnuc255(context ).execute( out  GXt_int2) ;
					AV48StatusDGI = GXt_int2;
					// A status of 1 from pnuc255 adds the pcfe117/pcfe039/pcfe041 steps before
					// pcfe037 runs.
					if ( AV48StatusDGI == 1 )
					{
						new pcfe117(context ).execute(  AV10SDTEnvioCFE) ;
						new pcfe039(context ).execute(  AV8EmpCodigo,  AV33EmpRuc, ref  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno) ;
						new pcfe041(context ).execute(  AV8EmpCodigo,  AV33EmpRuc,  AV28SdtCFeLote, ref  AV13SDTEnvioCFERetorno) ;
					}
					// pcfe037 builds AV46SDTCFEErroDGICollection, and pcfe115 consumes it right
					// after when the status is 1.
					new pcfe037(context ).execute(  AV8EmpCodigo,  AV28SdtCFeLote,  AV10SDTEnvioCFE, ref  AV13SDTEnvioCFERetorno, out  AV46SDTCFEErroDGICollection) ;
					if ( AV48StatusDGI == 1 )
					{
						new pcfe115(context ).execute(  AV43Now,  AV46SDTCFEErroDGICollection, ref  AV10SDTEnvioCFE) ;
					}
					// Empties the batch once every consumer has used it.
					AV28SdtCFeLote.Clear();
				}
				else
				{
					if ( AV31ErrorCode == 801 )
					{
						GXt_char3 = AV32ErrorDsc;
						new pnuc023(context ).execute( 50, out  GXt_char3) ;
						GXt_char4 = AV32ErrorDsc;
						new pcfe025(context ).execute(  AV31ErrorCode,  0, out  GXt_char4) ;
						// Joins the two texts as "first [second]", so "A" and "B" give "A [B]".
						AV32ErrorDsc = GXt_char3+" ["+GXt_char4+"]";
					}
					AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = AV31ErrorCode;
					AV13SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = AV32ErrorDsc;
					// Builds a single notification with action 5 and code 50, and clears the list
					// both before and after sending.
					AV40SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
					AV41SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV41SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
					AV41SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = 50;
					AV41SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV32ErrorDsc;
					// The RUC is attached only when the company code is 0. The company code is set
					// in every case.
					if ( 0 == AV8EmpCodigo )
					{
						AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV33EmpRuc;
					}
					AV41SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV8EmpCodigo;
					AV40SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV41SDTCreaNotificacion_Notificacion, 0);
					new pnuc025(context ).execute( AV40SDTCreaNotificacion) ;
					AV40SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads at most one row. If no row exists, AV51EmpVldNumReferencia keeps the "N" set in
		/// initialize. OV51 holds the value from before the overwrite.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P002M2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// The loop stops when the status is 101. Because of the break, it runs at most once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P002M2_A156EmpRuc[0];
				A1EmpCodigo = P002M2_A1EmpCodigo[0];
				A1284EmpVldNumReferencia = P002M2_A1284EmpVldNumReferencia[0];
				A1284EmpVldNumReferencia = P002M2_A1284EmpVldNumReferencia[0];
				OV51EmpVldNumReferencia = AV51EmpVldNumReferencia;
				AV51EmpVldNumReferencia = A1284EmpVldNumReferencia;
				break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Closes open cursors, closes the connections only on the standalone path, then calls
		/// exitApplication.
		/// </summary>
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

		/// <summary>
		/// Sets the defaults that executePrivate relies on: empty collections, DateTime.MinValue
		/// times and the "N" reference flag.
		/// </summary>
		public override void initialize( )
		{
			AV47EmptyEmpSucStatus = 1;
			AV32ErrorDsc = "";
			AV30Autorizado = "";
			AV53EmptyDateTime = (DateTime)(DateTime.MinValue);
			AV43Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV28SdtCFeLote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
			AV51EmpVldNumReferencia = "N";
			AV46SDTCFEErroDGICollection = new GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "");
			GXt_char3 = "";
			GXt_char4 = "";
			AV40SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV41SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			scmdbuf = "";
			P002M2_A156EmpRuc = new string[] {""} ;
			P002M2_A1EmpCodigo = new long[1] ;
			P002M2_A1284EmpVldNumReferencia = new string[] {""} ;
			A156EmpRuc = "";
			A1284EmpVldNumReferencia = "";
			OV51EmpVldNumReferencia = "";
			// Binds cursor 0 to the three single-element arrays, and each fetch writes into them.
			pr_default = new DataStoreProvider(context, new pcfe038__default(),
				new Object[][] {
					new Object[] {
					P002M2_A156EmpRuc, P002M2_A1EmpCodigo, P002M2_A1284EmpVldNumReferencia
					}
				}
			);
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Holds the SQL and parameter mapping for cursor 0 (P002M2) that S111 uses.
	/// </summary>
	public class pcfe038__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002M2;
				 prmP002M2 = new Object[] {
				new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				// TOP 1 with an inner join returns no row when the company's EmpRuc has no match
				// in TNUC007RUT.
				def= new CursorDef[] {
					new CursorDef("P002M2", "SELECT TOP 1 T1.[EmpRuc], T1.[EmpCodigo], T2.[EmpVldNumReferencia] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M2, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
					// The columns map in order to buffers 0 to 2. The RUC is read with a length of
					// 12.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// The company code is bound as the single parameter, which is declared as
					// Decimal(10,0).
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}
	}

}
