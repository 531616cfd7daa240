/*
 * Writes one row into TNUC002UsrLog recording a user action: user code, a sequence number, a
 * timestamp, a description, an object text and, when known, a company code. executePrivate fills a
 * zero user or company code from the global variables loaded by pnuc004. It then chooses S111,
 * which stores the company, or S121, which stores a null company. Both routines take the next
 * sequence from pnuc095 and the time from pnuc140, then bind everything into an INSERT cursor
 * defined by pnuc052__default. Each routine reruns itself when the insert reports status 1.
 * cleanup commits the default data store before closing connections.
 */
using System;
using GeneXus;
using System;
using System.Data;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class pnuc052 : GXProcedure
	{
		public pnuc052( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// dsDefault is the data store whose smart cache is told that TNUC002UsrLog changed
			// after each insert.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc052( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously; passing 0 for the user or company code means that value is taken
		/// from the global variables.
		/// </summary>
		public void execute( long aP0_pUsrCodigo ,
                          String aP1_UsrLogDescricao ,
                          String aP2_UsrLogObjeto ,
                          long aP3_pUsrLogEmpCodigo )
		{
			this.AV18pUsrCodigo = aP0_pUsrCodigo;
			this.AV10UsrLogDescricao = aP1_UsrLogDescricao;
			this.AV11UsrLogObjeto = aP2_UsrLogObjeto;
			this.AV19pUsrLogEmpCodigo = aP3_pUsrLogEmpCodigo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_pUsrCodigo ,
                                String aP1_UsrLogDescricao ,
                                String aP2_UsrLogObjeto ,
                                long aP3_pUsrLogEmpCodigo )
		{
			pnuc052 objpnuc052;
			objpnuc052 = new pnuc052();
			objpnuc052.AV18pUsrCodigo = aP0_pUsrCodigo;
			objpnuc052.AV10UsrLogDescricao = aP1_UsrLogDescricao;
			objpnuc052.AV11UsrLogObjeto = aP2_UsrLogObjeto;
			objpnuc052.AV19pUsrLogEmpCodigo = aP3_pUsrLogEmpCodigo;
			objpnuc052.context.SetSubmitInitialConfig(context);
			objpnuc052.initialize();
			// Runs on a thread-pool thread with a separate instance, and the caller does not wait
			// for the row to be written.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc052);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("MicrosoftCodeAnalysisCorrectness", "CA2201:ThrowJustifications", Justification="Async fire and forget")]
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc052)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV14UsrCodigo = AV18pUsrCodigo;
			AV12UsrLogEmpCodigo = AV19pUsrLogEmpCodigo;
			// pnuc004 is called only when a code is zero; for example, with user 15 and company 0
			// the user stays 15 and the company comes from gxTpr_Codigoempresa.
			if ( (0==AV14UsrCodigo) || (0==AV12UsrLogEmpCodigo) )
			{
				new pnuc004(context ).execute(  2, ref  AV15VariaveisGlobais) ;
				if ( 0 == AV14UsrCodigo )
				{
					AV14UsrCodigo = AV15VariaveisGlobais.gxTpr_Usuariologado;
				}
				if ( 0 == AV12UsrLogEmpCodigo )
				{
					AV12UsrLogEmpCodigo = AV15VariaveisGlobais.gxTpr_Codigoempresa;
				}
			}
			// A company code still zero after the fallback leads to a row without a company.
			if ( 0 == AV12UsrLogEmpCodigo )
			{
				/* Execute user subroutine: 'GRAVAR_SEM_EMPRESA' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				/* Execute user subroutine: 'GRAVAR_COM_EMPRESA' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GRAVAR_COM_EMPRESA' Routine */
			GXt_int1 = AV8UsrLogSeq;
			// The sequence is requested per table and per user code as trimmed text, so user 15 is
			// sent as "15"; GXt_int1 is only the temporary out buffer.
			new pnuc095(context ).execute(  "TNUC002UsrLog",  StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  GXt_int1) ;
			AV8UsrLogSeq = GXt_int1;
			A491UsrCodigo = AV14UsrCodigo;
			A511UsrLogSeq = AV8UsrLogSeq;
			GXt_dtime2 = A512UsrLogDatahora;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			A512UsrLogDatahora = GXt_dtime2;
			A513UsrLogDescricao = AV10UsrLogDescricao;
			A514UsrLogObjeto = AV11UsrLogObjeto;
			// An n-flag set to false binds the real value, while true makes setParameters send
			// NULL for that column.
			n514UsrLogObjeto = false;
			A509UsrLogEmpCodigo = AV12UsrLogEmpCodigo;
			n509UsrLogEmpCodigo = false;
			/* Using cursor P005S2 */
			pr_default.execute(0, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC002UsrLog") ;
			// On status 1 the error code and GXM_noupdate message are set and the routine runs
			// again, fetching a fresh sequence before inserting; on success the error state is
			// cleared.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: 'GRAVAR_COM_EMPRESA' */
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		protected void S121( )
		{
			/* 'GRAVAR_SEM_EMPRESA' Routine */
			GXt_int1 = AV8UsrLogSeq;
			new pnuc095(context ).execute(  "TNUC002UsrLog",  StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  GXt_int1) ;
			AV8UsrLogSeq = GXt_int1;
			A491UsrCodigo = AV14UsrCodigo;
			A511UsrLogSeq = AV8UsrLogSeq;
			GXt_dtime2 = A512UsrLogDatahora;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			A512UsrLogDatahora = GXt_dtime2;
			A513UsrLogDescricao = AV10UsrLogDescricao;
			A514UsrLogObjeto = AV11UsrLogObjeto;
			n514UsrLogObjeto = false;
			A509UsrLogEmpCodigo = 0;
			n509UsrLogEmpCodigo = false;
			// The last assignment wins, so the company column is bound as NULL rather than 0.
			n509UsrLogEmpCodigo = true;
			/* Using cursor P005S3 */
			pr_default.execute(1, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC002UsrLog") ;
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: 'GRAVAR_SEM_EMPRESA' */
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// The insert becomes durable only here, and every exit path of executePrivate ends in
			// cleanup.
			context.CommitDataStores( "pnuc052",pr_default);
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
			AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
			A512UsrLogDatahora = DateTime.MinValue;
			A513UsrLogDescricao = "";
			A514UsrLogObjeto = "";
			Gx_emsg = "";
			GXt_dtime2 = DateTime.MinValue;
			// Cursor index 0 is P005S2, used by S111, and index 1 is P005S3, used by S121; the
			// empty arrays reflect that neither cursor returns rows.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc052__default(),
				new Object[][] {
				    new Object[] {
				    }
				    , new Object[] {
				    }
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		private int GX_INS75 ;
		private long AV18pUsrCodigo ;
		private long AV19pUsrLogEmpCodigo ;
		private long AV14UsrCodigo ;
		private long AV12UsrLogEmpCodigo ;
		private long AV8UsrLogSeq ;
		private long A491UsrCodigo ;
		private long A511UsrLogSeq ;
		private long A509UsrLogEmpCodigo ;
		private long GXt_int1 ;
		private String Gx_emsg ;
		private DateTime A512UsrLogDatahora ;
		private DateTime GXt_dtime2 ;
		private bool returnInSub ;
		private bool n514UsrLogObjeto ;
		private bool n509UsrLogEmpCodigo ;
		private String AV10UsrLogDescricao ;
		private String AV11UsrLogObjeto ;
		private String A513UsrLogDescricao ;
		private String A514UsrLogObjeto ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtVariaveisGlobais AV15VariaveisGlobais ;
	}

	/// <summary>
	/// Supplies the SQL text and parameter metadata for the two insert cursors and binds values
	/// into them.
	/// </summary>
	public class pnuc052__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005S2;
				 // Each entry lists the name, SQL type, length and scale: the codes are 10-digit
				 // decimals with no fractions, the description allows 5000 characters and the
				 // object allows 100.
				 prmP005S2 = new Object[] {
				new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@UsrLogSeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@UsrLogDatahora",SqlDbType.DateTime,8,5} ,
				new Object[] {"@UsrLogDescricao",SqlDbType.VarChar,5000,0} ,
				new Object[] {"@UsrLogObjeto",SqlDbType.VarChar,100,0} ,
				new Object[] {"@UsrLogEmpCodigo",SqlDbType.Decimal,10,0}
				};
				Object[] prmP005S3;
				 prmP005S3 = new Object[] {
				new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@UsrLogSeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@UsrLogDatahora",SqlDbType.DateTime,8,5} ,
				new Object[] {"@UsrLogDescricao",SqlDbType.VarChar,5000,0} ,
				new Object[] {"@UsrLogObjeto",SqlDbType.VarChar,100,0} ,
				new Object[] {"@UsrLogEmpCodigo",SqlDbType.Decimal,10,0}
				};
				def= new CursorDef[] {
					new CursorDef("P005S2", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S2)
					,new CursorDef("P005S3", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S3)
				};
			}
		}

		/// <summary>
		/// Left empty because both cursors are inserts and read nothing back.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			// Positions 1 to 6 follow the column order of the INSERT, and cases 0 and 1 bind the
			// same way.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameterDatetime(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (String)parms[3]);
					// parms[4] holds the object null flag and parms[6] holds the company null
					// flag; each decides between setNull and the value stored just after it.
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(5, (String)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 6 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(6, (long)parms[7]);
					}
					break;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameterDatetime(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (String)parms[3]);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(5, (String)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 6 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(6, (long)parms[7]);
					}
					break;
			}
		}

	}

}
