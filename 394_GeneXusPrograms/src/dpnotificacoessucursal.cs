/*
 * Reads one page of a company's notification rows from table TNUC017 and returns them as a
 * collection of SDTNotificacoesItem items holding sequence, status, description and date-time. The
 * procedure class turns the page number and page size into a row-number range and passes the
 * filter values to the helper class. The helper builds the SQL text, leaving out the action and
 * status conditions when they are zero, and binds only the parameters that text uses. Each fetched
 * row lands in one-element buffer arrays, is copied into fields and then into a new item.
 * initialize must run before executePrivate, since it creates those buffers and the data store
 * provider.
 */
namespace GeneXus.Programs
{
   using System;
   using System.Data;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class dpnotificacoessucursal : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and loads its own context and sets IsMain, so cleanup closes the
      /// connections this instance opened.
      /// </summary>
      public dpnotificacoessucursal( )
	  {
		  context = new GxContext(  );
		  DataStoreUtil.LoadDataStores( context);
		  dsDefault = context.GetDataStore("Default");
		  IsMain = true;
		  context.SetDefaultTheme("Blank");
	  }

	  /// <summary>
	  /// Nested use: shares the caller's context, so IsMain is false and cleanup leaves that
	  /// context's connections open.
	  /// </summary>
	  public dpnotificacoessucursal( IGxContext context )
	  {
		  this.context = context;
		  IsMain = false;
		  dsDefault = context.GetDataStore("Default");
	  }

	  public void release( )
	  {
	  }

	  /// <summary>
	  /// Stores the inputs, starts an empty result collection, runs the query and hands the filled
	  /// collection back. A zero action or status leaves that filter out of the query.
	  /// </summary>
	  public void execute( long aP0_pEmpCodigo ,
			       short aP1_pAcaoNotificacao ,
			       short aP2_pNotStatus ,
			       short aP3_pQtdNotificaciones ,
			       long aP4_pPagina ,
			       out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP5_Gxm2rootcol )
	  {
		  this.AV6pEmpCodigo = aP0_pEmpCodigo;
		  this.AV5pAcaoNotificacao = aP1_pAcaoNotificacao;
		  this.AV11pNotStatus = aP2_pNotStatus;
		  this.AV8pQtdNotificaciones = aP3_pQtdNotificaciones;
		  this.AV10pPagina = aP4_pPagina;
		  this.Gxm2rootcol = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
		  initialize();
		  executePrivate();
		  aP5_Gxm2rootcol=this.Gxm2rootcol;
	  }

	  /// <summary>
	  /// Routes execute's out value into the aP5_Gxm2rootcol field and returns Gxm2rootcol as the
	  /// result.
	  /// </summary>
	  public GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> executeUdp( long aP0_pEmpCodigo ,
														      short aP1_pAcaoNotificacao ,
														      short aP2_pNotStatus ,
														      short aP3_pQtdNotificaciones ,
														      long aP4_pPagina )
	  {
		  execute(aP0_pEmpCodigo, aP1_pAcaoNotificacao, aP2_pNotStatus, aP3_pQtdNotificaciones, aP4_pPagina, out aP5_Gxm2rootcol);
		  return Gxm2rootcol ;
	  }

	  /// <summary>
	  /// Runs the query on a thread-pool thread in a new instance with its own context, which takes
	  /// the caller's session settings before initialize. The method returns as soon as the work is
	  /// queued, and the out value is read from this instance, not the queued one.
	  /// </summary>
	  public void executeSubmit( long aP0_pEmpCodigo ,
				     short aP1_pAcaoNotificacao ,
				     short aP2_pNotStatus ,
				     short aP3_pQtdNotificaciones ,
				     long aP4_pPagina ,
				     out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP5_Gxm2rootcol )
	  {
		  dpnotificacoessucursal objdpnotificacoessucursal;
		  objdpnotificacoessucursal = new dpnotificacoessucursal();
		  objdpnotificacoessucursal.AV6pEmpCodigo = aP0_pEmpCodigo;
		  objdpnotificacoessucursal.AV5pAcaoNotificacao = aP1_pAcaoNotificacao;
		  objdpnotificacoessucursal.AV11pNotStatus = aP2_pNotStatus;
		  objdpnotificacoessucursal.AV8pQtdNotificaciones = aP3_pQtdNotificaciones;
		  objdpnotificacoessucursal.AV10pPagina = aP4_pPagina;
		  objdpnotificacoessucursal.Gxm2rootcol = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");

		  //Carrega as variáveis de sessão do contexto atual
		  objdpnotificacoessucursal.context.SetSubmitInitialConfig(context);
		  objdpnotificacoessucursal.initialize();
		  ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdpnotificacoessucursal);
		  aP5_Gxm2rootcol=this.Gxm2rootcol;
	  }

	  /// <summary>
	  /// Thread-pool callback: writes any exception from the run to the event log and throws it
	  /// again.
	  /// </summary>
	  private void executePrivateCatch( object stateInfo )
	  {
		  try
		  {
			  ((dpnotificacoessucursal)stateInfo).executePrivate();
		  }
		  catch ( Exception e )
		  {
			  GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
			  throw e;
		  }
	  }

	  void executePrivate( )
	  {
		  // Row numbers start at 1: page 3 with 10 per page gives From 21 and To 30. With page
		  // size 0, From is 1 and To is 0; the SQL then treats the upper bound as unlimited, so
		  // every matching row comes back.
		  GXPagingFrom2 = (int)(((AV10pPagina-1)*AV8pQtdNotificaciones+1));
		  GXPagingTo2 = (int)(((AV10pPagina-1)*AV8pQtdNotificaciones)+AV8pQtdNotificaciones);
		  // Hands the filter values to the helper's getDynamicStatement as dynConstraints, in this
		  // order. Only the first two, action and status, change the SQL text; the column fields
		  // in positions 2 to 4 are passed along but not used there.
		  pr_default.dynParam(0, new Object[]{ new Object[]{
							       AV5pAcaoNotificacao ,
							       AV11pNotStatus ,
							       A427NotAcao ,
							       A428NotStatus ,
							       A449NotEmpCodigo ,
							       AV6pEmpCodigo } ,
							       new int[]{
							       2, 2, 2, 2, 4, 10, 4
							       }
		  });
		  /* Using cursor P001R2 */
		  pr_default.execute(0, new Object[] {AV6pEmpCodigo, AV5pAcaoNotificacao, AV11pNotStatus, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
		  // Each pass copies the current row out of the buffer arrays, then readNext refills them;
		  // the loop ends when getStatus reports 101.
		  while ( (pr_default.getStatus(0) != 101) )
		  {
			  A449NotEmpCodigo = P001R2_A449NotEmpCodigo[0];
			  n449NotEmpCodigo = P001R2_n449NotEmpCodigo[0];
			  A428NotStatus = P001R2_A428NotStatus[0];
			  A427NotAcao = P001R2_A427NotAcao[0];
			  A429NotDescricao = P001R2_A429NotDescricao[0];
			  n429NotDescricao = P001R2_n429NotDescricao[0];
			  A457NotDataHora = P001R2_A457NotDataHora[0];
			  n457NotDataHora = P001R2_n457NotDataHora[0];
			  A1089NotSequencial = P001R2_A1089NotSequencial[0];
			  // A new item per row, added in the order rows arrive. NotEmpCodigo, NotAcao and the
			  // null flags are read but not placed in the item.
			  Gxm1sdtnotificacoes = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
			  Gxm2rootcol.Add(Gxm1sdtnotificacoes, 0);
			  Gxm1sdtnotificacoes.gxTpr_Notsequencial = A1089NotSequencial;
			  Gxm1sdtnotificacoes.gxTpr_Notstatus = A428NotStatus;
			  Gxm1sdtnotificacoes.gxTpr_Notdescricao = A429NotDescricao;
			  Gxm1sdtnotificacoes.gxTpr_Notdatahora = A457NotDataHora;
			  pr_default.readNext(0);
		  }
		  // Closes cursor 0 before cleanup, which also calls exitApplication, so nothing after
		  // this point in the run is expected to use the data store.
		  pr_default.close(0);
		  cleanup();
	  }

	  /// <summary>
	  /// Closes connections only for a standalone instance, then calls exitApplication;
	  /// executePrivate calls this once at the end of each run.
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

	  protected void CloseOpenCursors()
	  {
	  }

	  public override void initialize( )
	  {
		  scmdbuf = "";
		  // One-element arrays serve as the row buffer: the provider passes them to getResults as
		  // buf, which writes each column into index 0. Their order in the list given to the
		  // provider below must match the buf indexes in getResults.
		  P001R2_A449NotEmpCodigo = new long[1] ;
		  P001R2_n449NotEmpCodigo = new bool[] {false} ;
		  P001R2_A428NotStatus = new short[1] ;
		  P001R2_A427NotAcao = new short[1] ;
		  P001R2_A429NotDescricao = new string[] {""} ;
		  P001R2_n429NotDescricao = new bool[] {false} ;
		  P001R2_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
		  P001R2_n457NotDataHora = new bool[] {false} ;
		  P001R2_A1089NotSequencial = new long[1] ;
		  A429NotDescricao = "";
		  A457NotDataHora = (DateTime)(DateTime.MinValue);
		  Gxm1sdtnotificacoes = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
		  // Ties cursor 0 to the helper's definitions and to the buffer list, so every fetch fills
		  // the arrays above.
		  pr_default = new DataStoreProvider(context, new dpnotificacoessucursal__default(),
			  new Object[][] {
				  new Object[] {
					  P001R2_A449NotEmpCodigo, P001R2_n449NotEmpCodigo, P001R2_A428NotStatus, P001R2_A427NotAcao, P001R2_A429NotDescricao, P001R2_n429NotDescricao, P001R2_A457NotDataHora, P001R2_n457NotDataHora, P001R2_A1089NotSequencial
				  }
			  }
		  );
		  /* GeneXus formulas. */
		  context.Gx_err = 0;
	  }

	  private short AV5pAcaoNotificacao ;
	  private short AV11pNotStatus ;
	  private short AV8pQtdNotificaciones ;
	  private short A427NotAcao ;
	  private short A428NotStatus ;
	  private int GXPagingFrom2 ;
	  private int GXPagingTo2 ;
	  private long AV6pEmpCodigo ;
	  private long AV10pPagina ;
	  private long A449NotEmpCodigo ;
	  private long A1089NotSequencial ;
	  private string scmdbuf ;
	  private DateTime A457NotDataHora ;
	  private bool n449NotEmpCodigo ;
	  private bool n429NotDescricao ;
	  private bool n457NotDataHora ;
	  private string A429NotDescricao ;
	  private IGxDataStore dsDefault ;
	  private IDataStoreProvider pr_default ;
	  private long[] P001R2_A449NotEmpCodigo ;
	  private bool[] P001R2_n449NotEmpCodigo ;
	  private short[] P001R2_A428NotStatus ;
	  private short[] P001R2_A427NotAcao ;
	  private string[] P001R2_A429NotDescricao ;
	  private bool[] P001R2_n429NotDescricao ;
	  private DateTime[] P001R2_A457NotDataHora ;
	  private bool[] P001R2_n457NotDataHora ;
	  private long[] P001R2_A1089NotSequencial ;
	  private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP5_Gxm2rootcol ;
	  private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> Gxm2rootcol ;
	  private SdtSDTNotificacoes_SDTNotificacoesItem Gxm1sdtnotificacoes ;
   }

   /// <summary>
   /// Supplies everything for cursor 0: its definition, the statement text built at run time, the
   /// column reads into the buffers and the parameter binding.
   /// </summary>
   public class dpnotificacoessucursal__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use, then wraps def[0] in a ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so once built the definitions are shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// The inner query numbers the company's matching rows by status, then by sequence
      /// descending; the outer query keeps only the requested range. A zero action or status omits
      /// that condition and sets GXv_int3 at index 1 or 2 to 1, marking that parameter as not
      /// bound; the other five flags stay 0. The text and flags are returned together, and
      /// setParameters skips any parameter whose flag is nonzero.
      /// </summary>
      protected  Object[] conditional_P001R2(IGxContext context, short AV5pAcaoNotificacao ,
                                             short AV11pNotStatus ,
                                             short A427NotAcao ,
                                             short A428NotStatus ,
                                             long A449NotEmpCodigo ,
                                             long AV6pEmpCodigo )
      {
         String scmdbuf;
         short[] GXv_int3 ;
         GXv_int3 = new short[7] ;
         Object[] GXv_Object4 ;
         GXv_Object4 = new Object[2] ;
         scmdbuf = "";
         scmdbuf = "SELECT * FROM (SELECT ";
         scmdbuf = scmdbuf + " [NotEmpCodigo], [NotStatus], [NotAcao], [NotDescricao], [NotDataHora], [NotSequencial]";
         scmdbuf = scmdbuf + ", ROW_NUMBER() OVER (";
         scmdbuf = scmdbuf + " ORDER BY [NotStatus], [NotSequencial] DESC" + " ) AS GX_ROW_NUMBER";
         scmdbuf = scmdbuf + " FROM [TNUC017] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([NotEmpCodigo] = @AV6pEmpCodigo)";
         if ( (0==AV5pAcaoNotificacao) )
         {
            GXv_int3[1] = 1;
         }
         else
         {
            scmdbuf = scmdbuf + " and ([NotAcao] = @AV5pAcaoNotificacao)";
         }
         if ( (0==AV11pNotStatus) )
         {
            GXv_int3[2] = 1;
         }
         else
         {
            scmdbuf = scmdbuf + " and ([NotStatus] = @AV11pNotStatus)";
         }
         // The CASE handles To below From, as with page size 0: the upper bound becomes the
         // largest bigint, so no row is cut off at the top. From and To each appear twice in this
         // text, matching the two pairs of paging entries in cursorDefinitions.
         scmdbuf = scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Sends cursor 0 to conditional_P001R2, unboxing dynConstraints in the order executePrivate
      /// passed them; any other cursor falls back to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P001R2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Runs its body only while def is null, so the definition is made once. The parameter
      /// entries follow the order of the values executePrivate passes: company, action, status,
      /// then From and To twice.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001R2;
            prmP001R2 = new Object[] {
            new Object[] {"@AV6pEmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV5pAcaoNotificacao",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@AV11pNotStatus",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
            new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ,
            new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
            new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
            };
            def = new CursorDef[] {
                new CursorDef("P001R2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001R2, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies columns 1 to 6 of the current row into the buffers in SELECT-list order. For
      /// company, description and date-time, the next slot records whether that column was null.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((short[]) buf[2])[0] = rslt.getShort(2);
                     ((short[]) buf[3])[0] = rslt.getShort(3);
                     ((string[]) buf[4])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[5])[0] = rslt.wasNull(4);
                     ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(5);
                     ((bool[]) buf[7])[0] = rslt.wasNull(5);
                     ((long[]) buf[8])[0] = rslt.getLong(6);
                     return;
         }
      }

      /// <summary>
      /// Binds only the parameters the statement kept: parms[0] to parms[6] are the skip flags and
      /// parms[7] to parms[13] the values in the same order. AuxBackVar counts only bound values,
      /// so positions stay consecutive. Example: action 0 and status 5 put company at 1, status at
      /// 2 and the paging values at 3 to 6.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short AuxBackVar;
         switch ( cursor )
         {
               case 0 :
                     AuxBackVar = 0 ;
                     if ( (short)((short)parms[0]) == 0 )
                     {
                        AuxBackVar = (short)(AuxBackVar+1);
                        stmt.SetParameter((int)(AuxBackVar), (long)parms[7]);
                     }
                     if ( (short)((short)parms[1]) == 0 )
                     {
                        AuxBackVar = (short)(AuxBackVar+1);
                        stmt.SetParameter((int)(AuxBackVar), (short)parms[8]);
                     }
                     if ( (short)((short)parms[2]) == 0 )
                     {
                        AuxBackVar = (short)(AuxBackVar+1);
                        stmt.SetParameter((int)(AuxBackVar), (short)parms[9]);
                     }
                     if ( (short)((short)parms[3]) == 0 )
                     {
                        AuxBackVar = (short)(AuxBackVar+1);
                        stmt.SetParameter((int)(AuxBackVar), (int)parms[10]);
                     }
                     if ( (short)((short)parms[4]) == 0 )
                     {
                        AuxBackVar = (short)(AuxBackVar+1);
                        stmt.SetParameter((int)(AuxBackVar), (int)parms[11]);
                     }
                     if ( (short)((short)parms[5]) == 0 )
                     {
                        AuxBackVar = (short)(AuxBackVar+1);
                        stmt.SetParameter((int)(AuxBackVar), (int)parms[12]);
                     }
                     if ( (short)((short)parms[6]) == 0 )
                     {
                        AuxBackVar = (short)(AuxBackVar+1);
                        stmt.SetParameter((int)(AuxBackVar), (int)parms[13]);
                     }
                     return;
         }
      }

   }

}
