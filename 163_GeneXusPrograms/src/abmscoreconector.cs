/*
 * Records one usage entry for each record of TNUC026 whose PdeEstado is 1. ExecutePrivate first
 * gathers those PdeCodigo values. For each code it finds the linked company in TNUC026Empresas and
 * that company's RUC in TNUC007, then calls S111. S111 hashes "conector" plus the RUC, finds every
 * company with that RUC, picks the first product row among them that has a partner key, and passes
 * an SdtSDTConsumo to registraconsumo. All queries go through pr_default, whose five cursors are
 * defined in abmscoreconector__default, so initialize must run before any cursor is opened.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Dynamic;
namespace GeneXus.Programs{
   public class abmscoreconector : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: builds an instance with its own context and passes the arguments
      /// to the base MainImpl.
      /// </summary>
      public static int Main( string[] args )
      {
         return new abmscoreconector().MainImpl(args);
      }
      public int executeCmdLine( String[] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// The arguments are not read here; the run processes every matching record and then returns
      /// the runtime exit code.
      /// </summary>
      protected override int ExecuteCmdLine( String[] args )
      {
         this.execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone construction creates and owns a new context, so IsMain is true and cleanup will
      /// close its connections.
      /// </summary>
      public abmscoreconector( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested construction shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public abmscoreconector( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         // initialize has to come first because it allocates pr_default and the one-row buffers
         // that ExecutePrivate reads.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Cursor 0 (P01KR2) reads every row with PdeEstado = 1 in PdeCodigo order; each loop here
         // runs until getStatus reports 101, the status after the last row.
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            /* Using cursor P01KR2 */
            A1078PdeEstado = P01KR2_A1078PdeEstado[0];
            A1069PdeCodigo = P01KR2_A1069PdeCodigo[0];
            // All codes are collected and cursor 0 is closed before any per-code query runs, so
            // the loop below opens and closes cursors 1 to 4 one after another.
            AV20collectionPDECodigo.Add(A1069PdeCodigo, 0);
            /* Exiting cursor P01KR2 */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // GXV1 is a 1-based index into the collection: with three collected codes it takes 1, 2
         // and 3, and the loop stops when it reaches 4.
         AV25GXV1 = 1;
         while ( AV25GXV1 <= AV20collectionPDECodigo.Count )
         {
            AV21PDECodigo = (long)(AV20collectionPDECodigo.GetNumeric(AV25GXV1));
            /* Using cursor P01KR3 */
            pr_default.execute(1, new Object[] {AV21PDECodigo});
            // Cursor 1 returns at most one row (TOP 1) and the break leaves after it. It selects
            // the company linked to the code whose PdeFchHorEliminado is either the 1753-01-01
            // value or NULL.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1079PdeFchHorEliminado = P01KR3_A1079PdeFchHorEliminado[0];
               n1079PdeFchHorEliminado = P01KR3_n1079PdeFchHorEliminado[0];
               A1069PdeCodigo = P01KR3_A1069PdeCodigo[0];
               A1EmpCodigo = P01KR3_A1EmpCodigo[0];
               // The company code is copied to AV17EmpCodigo because cursor 2 takes that variable
               // as its parameter.
               AV17EmpCodigo = A1EmpCodigo;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(1);
            /* Using cursor P01KR4 */
            pr_default.execute(2, new Object[] {AV17EmpCodigo});
            // Cursor 2 reads the RUC of that company from TNUC007; S111 then hashes AV23EmpRuc and
            // searches by it.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1EmpCodigo = P01KR4_A1EmpCodigo[0];
               A156EmpRuc = P01KR4_A156EmpRuc[0];
               AV23EmpRuc = A156EmpRuc;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(2);
            // S111 clears returnInSub when it starts; if the flag is true after the call, the run
            // ends through cleanup without visiting the remaining codes.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV25GXV1 = (int)(AV25GXV1+1);
         }
         // After the last code, cleanup closes the cursors and, for a standalone run, the
         // connections.
         cleanup();
      }

      /// <summary>
      /// Builds and submits one consumption record for the RUC in AV23EmpRuc. The company and
      /// partner key come from cursor 4 when it finds a row.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVACONSUMO' Routine */
         returnInSub = false;
         AV9BMSCoreItemProdutoIdExterno = "conector";
         // The key is the trimmed item id followed by the RUC as read. For RUC 80012345 the string
         // hashed is conector80012345, and pnuc046 returns its MD5 as 32 lowercase hex characters.
         AV8keyHash = StringUtil.Trim( AV9BMSCoreItemProdutoIdExterno) + AV23EmpRuc;
         // pnuc046 is built with this context, so its cleanup does not close the shared
         // connections.
         new pnuc046(context ).gxep_md5string( StringUtil.Trim( AV8keyHash), out  AV12ConsumoHash) ;
         /* Using cursor P01KR5 */
         pr_default.execute(3, new Object[] {AV23EmpRuc});
         // Cursor 3 gathers every company code whose EmpRuc equals this RUC, so cursor 4 considers
         // all companies that share one RUC.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A156EmpRuc = P01KR5_A156EmpRuc[0];
            A1EmpCodigo = P01KR5_A1EmpCodigo[0];
            AV18EmpCodigoCollection.Add(A1EmpCodigo, 0);
            /* Exiting cursor P01KR5 */
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* Using cursor P01KR6 */
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              A1EmpCodigo ,
                                              AV18EmpCodigoCollection ,
                                              A508EmpChaveParceiro } ,
                                              new int[]{
                                              4
                                              }
         });
         pr_default.execute(4);
         // The first product row, ordered by EmpCodigo and then ProCodigo, that has a non-empty
         // partner key sets AV17EmpCodigo and AV19EmpChaveParceiro; these are assigned only when
         // such a row exists.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A508EmpChaveParceiro = P01KR6_A508EmpChaveParceiro[0];
            A1EmpCodigo = P01KR6_A1EmpCodigo[0];
            A169ProCodigo = P01KR6_A169ProCodigo[0];
            AV17EmpCodigo = A1EmpCodigo;
            AV19EmpChaveParceiro = A508EmpChaveParceiro;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(4);
         // A new SdtSDTConsumo is created on each call, so no field set for an earlier code is
         // reused. Each record carries quantity 1 of unit dia-ativo for the item conector.
         AV13SDTConsumo = new SdtSDTConsumo(context);
         AV13SDTConsumo.gxTpr_Hash = AV12ConsumoHash;
         AV13SDTConsumo.gxTpr_Itemprodutoidexterno = AV9BMSCoreItemProdutoIdExterno;
         AV13SDTConsumo.gxTpr_Unidademedidaidexterno = "dia-ativo";
         AV13SDTConsumo.gxTpr_Clientefinal = (short)(AV17EmpCodigo);
         AV13SDTConsumo.gxTpr_Quantidade = 1;
         AV13SDTConsumo.gxTpr_Cobrarrequisicao = true;
         AV13SDTConsumo.gxTpr_Chaveparceiro = AV19EmpChaveParceiro;
         // The program name ABMSCoreConector is passed as the origin, and registraconsumo returns
         // its success flag into AV14isGravou.
         new registraconsumo(context ).execute( ref  AV13SDTConsumo, AV30Pgmname, out  AV14isGravou) ;
      }

      /// <summary>
      /// Both exits of ExecutePrivate end here; connections are closed only when this instance
      /// created its own context.
      /// </summary>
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
         // Each P01KR* array holds one row: getResults writes the column values into element 0,
         // and the loops copy them into the A and AV fields.
         P01KR2_A1078PdeEstado = new short[1] ;
         P01KR2_A1069PdeCodigo = new long[1] ;
         AV20collectionPDECodigo = new GxSimpleCollection<long>();
         P01KR3_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         P01KR3_n1079PdeFchHorEliminado = new bool[] {false} ;
         P01KR3_A1069PdeCodigo = new long[1] ;
         P01KR3_A1EmpCodigo = new long[1] ;
         A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
         P01KR4_A1EmpCodigo = new long[1] ;
         P01KR4_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV23EmpRuc = "";
         AV9BMSCoreItemProdutoIdExterno = "";
         AV8keyHash = "";
         AV12ConsumoHash = "";
         P01KR5_A156EmpRuc = new string[] {""} ;
         P01KR5_A1EmpCodigo = new long[1] ;
         AV18EmpCodigoCollection = new GxSimpleCollection<long>();
         A508EmpChaveParceiro = "";
         P01KR6_A508EmpChaveParceiro = new string[] {""} ;
         P01KR6_A1EmpCodigo = new long[1] ;
         P01KR6_A169ProCodigo = new long[1] ;
         AV19EmpChaveParceiro = "";
         AV13SDTConsumo = new SdtSDTConsumo(context);
         AV30Pgmname = "";
         // The five buffer groups are listed in cursor order 0 to 4, and within each group in the
         // buf order that getResults writes. Adding or reordering a column means changing both
         // places.
         pr_default = new DataStoreProvider(context, new abmscoreconector__default(),
            new Object[][] {
                new Object[] {
               P01KR2_A1078PdeEstado, P01KR2_A1069PdeCodigo
               }
               , new Object[] {
               P01KR3_A1079PdeFchHorEliminado, P01KR3_n1079PdeFchHorEliminado, P01KR3_A1069PdeCodigo, P01KR3_A1EmpCodigo
               }
               , new Object[] {
               P01KR4_A1EmpCodigo, P01KR4_A156EmpRuc
               }
               , new Object[] {
               P01KR5_A156EmpRuc, P01KR5_A1EmpCodigo
               }
               , new Object[] {
               P01KR6_A508EmpChaveParceiro, P01KR6_A1EmpCodigo, P01KR6_A169ProCodigo
               }
            }
         );
         // AV30Pgmname is the origin string passed to registraconsumo.
         AV30Pgmname = "ABMSCoreConector";
         /* GeneXus formulas. */
         AV30Pgmname = "ABMSCoreConector";
      }
      private short A1078PdeEstado ;
      private int AV25GXV1 ;
      private long A1069PdeCodigo ;
      private long AV21PDECodigo ;
      private long A1EmpCodigo ;
      private long AV17EmpCodigo ;
      private long A169ProCodigo ;
      private string A156EmpRuc ;
      private string AV23EmpRuc ;
      private string AV30Pgmname ;
      private DateTime A1079PdeFchHorEliminado ;
      /// <summary>
      /// True when the PdeFchHorEliminado value read by cursor 1 was NULL.
      /// </summary>
      private bool n1079PdeFchHorEliminado ;
      /// <summary>
      /// Checked by ExecutePrivate after each S111 call to decide whether to stop early; S111
      /// resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV14isGravou ;
      private string AV9BMSCoreItemProdutoIdExterno ;
      private string AV8keyHash ;
      private string AV12ConsumoHash ;
      private string A508EmpChaveParceiro ;
      private string AV19EmpChaveParceiro ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01KR2_A1078PdeEstado ;
      private long[] P01KR2_A1069PdeCodigo ;
      /// <summary>
      /// Codes from cursor 0, read by the 1-based loop in ExecutePrivate.
      /// </summary>
      private GxSimpleCollection<long> AV20collectionPDECodigo ;
      private DateTime[] P01KR3_A1079PdeFchHorEliminado ;
      private bool[] P01KR3_n1079PdeFchHorEliminado ;
      private long[] P01KR3_A1069PdeCodigo ;
      private long[] P01KR3_A1EmpCodigo ;
      private long[] P01KR4_A1EmpCodigo ;
      private string[] P01KR4_A156EmpRuc ;
      private string[] P01KR5_A156EmpRuc ;
      private long[] P01KR5_A1EmpCodigo ;
      /// <summary>
      /// Company codes that share the current RUC; cursor 4's IN list is built from this
      /// collection.
      /// </summary>
      private GxSimpleCollection<long> AV18EmpCodigoCollection ;
      private string[] P01KR6_A508EmpChaveParceiro ;
      private long[] P01KR6_A1EmpCodigo ;
      private long[] P01KR6_A169ProCodigo ;
      private SdtSDTConsumo AV13SDTConsumo ;
   }

   /// <summary>
   /// Gives pr_default the SQL and the result mapping for its five cursors; index n here is the
   /// cursor opened by pr_default.execute(n) in abmscoreconector.
   /// </summary>
   public class abmscoreconector__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built on first use, and each position in the array is the cursor
         // number.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Builds cursor 4's SQL when the cursor executes: a TOP 1 query on TNUC007Produtos limited to
    /// EmpCodigo values in the collection and to rows whose partner key is neither NULL nor empty.
    /// Only slot 0 of the returned array is filled.
    /// </summary>
    protected Object[] conditional_P01KR6(IGxContext context, long A1EmpCodigo ,
                                          GxSimpleCollection<long> AV18EmpCodigoCollection ,
                                          string A508EmpChaveParceiro )
    {
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       string scmdbuf;
       Object[] GXv_Object2 ;
       GXv_Object2 = new Object [2];
       scmdbuf = "SELECT TOP 1 [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK)";
       // AddWhere joins the two conditions into one WHERE clause; the IN list comes from the
       // collection's values, formatted by the SQL Server utilities.
       AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV18EmpCodigoCollection, "[EmpCodigo] IN (", ")") + ")");
       AddWhere(sWhereString, "(Not ([EmpChaveParceiro] = '') and Not [EmpChaveParceiro] IS NULL)");
       scmdbuf = scmdbuf + sWhereString;
       scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [ProCodigo]";
       GXv_Object2[0] = scmdbuf;
       return GXv_Object2 ;
    }

    /// <summary>
    /// Only cursor 4 builds its text per call; the constraint array is cast back in the order that
    /// dynParam supplied it, and every other cursor goes to the base class.
    /// </summary>
    public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
    {
       switch ( cursor )
       {
             case 4 :
             return conditional_P01KR6(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (string)dynConstraints[2] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    private void cursorDefinitions( )
    {
       // def is static, so the definitions are built once and shared by every instance of this
       // helper.
       if ( def == null )
       {
          Object[] prmP01KR2;
          prmP01KR2 = new Object[] {
          } ;
          Object[] prmP01KR3;
          // Codes are sent as 10-digit decimals with no scale, matching the long values passed in.
          prmP01KR3 = new Object[] {
          new ParDef("@AV21PDECodigo",GXType.Decimal,10,0)
          } ;
          Object[] prmP01KR4;
          prmP01KR4 = new Object[] {
          new ParDef("@AV17EmpCodigo",GXType.Decimal,10,0)
          } ;
          Object[] prmP01KR5;
          // The RUC parameter is a 12-character NVarChar, the same width getResults uses when it
          // reads EmpRuc.
          prmP01KR5 = new Object[] {
          new ParDef("@AV23EmpRuc",GXType.NVarChar,12,0)
          } ;
          Object[] prmP01KR6;
          prmP01KR6 = new Object[] {
          } ;
          def= new CursorDef[] {
              new CursorDef("P01KR2", "SELECT [PdeEstado], [PdeCodigo] FROM [TNUC026] WITH (NOLOCK) WHERE [PdeEstado] = 1 ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KR2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01KR3", "SELECT TOP 1 [PdeFchHorEliminado], [PdeCodigo], [EmpCodigo] FROM [TNUC026Empresas] WITH (NOLOCK) WHERE ([PdeCodigo] = @AV21PDECodigo) AND (([PdeFchHorEliminado] = convert( DATETIME, '17530101', 112 )) or [PdeFchHorEliminado] IS NULL) ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KR3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01KR4", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV17EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KR4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01KR5", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV23EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KR5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01KR6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KR6,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize; column numbers are 1-based
    /// positions in each SELECT list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                break;
             // For cursor 1, the NULL flag of the timestamp goes into the second buffer, so a NULL
             // can be told apart from a date that was read.
             case 1 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                break;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                break;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                break;
             // The partner key is read as a varchar with no width, unlike the 12-character RUC
             // reads.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                break;
       }
    }

    private static CursorDef[] def;
}

}
