/*
 * Deletes one code-type row from table TNUC047 by its code and reports the outcome through the web
 * session, and separately returns a filtered, paged list of code-type rows as a collection of
 * SdtSDTTiposDeCodigo_item. In pnuc588, ExecutePrivate runs S111, which locks and deletes the row,
 * then S121, which stores a message under a session key; cleanup then commits. dp_tiposdecodigo
 * computes a row range from page number and page size and passes its filters to a helper. The
 * helper builds the SQL with optional WHERE clauses and ROW_NUMBER paging, and the procedure
 * copies each returned row into a new collection item. Each helper class defines its cursors by
 * index, and getResults fills the buffer arrays that the procedure registered in initialize in the
 * same order.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
   /// <summary>
   /// Deletes the TNUC047 row whose code matches the parameter, then leaves a success or error
   /// message in the session for the caller to read.
   /// </summary>
   public class pnuc588 : GXProcedure
   {
      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc588( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry: creates and loads its own context and sets IsMain so that cleanup closes
      /// the connections it opened.
      /// </summary>
      public pnuc588( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public void execute( string aP0_TipCodSigla )
      {
         // Set before initialize, which resets every working field except this one.
         this.AV14TipCodSigla = aP0_TipCodSigla;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_TipCodSigla )
      {
         this.AV14TipCodSigla = aP0_TipCodSigla;
         SubmitImpl();
      }

      /// <summary>
      /// Any exception from S111 is caught: the flag is cleared and the exception text becomes the
      /// message under the error key. S121 then runs with that state. Every path ends in cleanup,
      /// which commits, including the failure path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV13isSuccess = true;
         try
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            AV13isSuccess = false;
            AV10exception = e.Message;
            AV11SessionRetorno = "Msg_Retorno_Erro";
            AV12Mensagem = AV10exception;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Cursor 0 reads at most one row (TOP 1) under UPDLOCK. If a row is found, cursor 1 deletes
      /// by the code read back. If no row matches, the loop body never runs and nothing is deleted,
      /// yet no error is raised. For example, a code "ABC" absent from the table still produces the
      /// success message in S121.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P019I2 */
         pr_default.execute(0, new Object[] {AV14TipCodSigla});
         // The loop runs until the cursor status becomes 101; with TOP 1 it can run at most once
         // because of the break below.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Filled by pnuc588__default.getResults, case 0, through the buffer registered in
            // initialize.
            A1998TipCodSigla = P019I2_A1998TipCodSigla[0];
            /* Using cursor P019I3 */
            pr_default.execute(1, new Object[] {A1998TipCodSigla});
            pr_default.close(1);
            // Marks TNUC047 as updated in the smart cache provider after the delete.
            pr_default.SmartCacheProvider.SetUpdated("TNUC047") ;
            break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// On success, sets the success key and text. On failure, it keeps the key and message set in
      /// the catch block. It then writes the message into the session under whichever key was
      /// chosen.
      /// </summary>
      protected void S121( )
      {
         /* 'RETURN' Routine */
         returnInSub = false;
         if ( AV13isSuccess )
         {
            AV11SessionRetorno = "Msg_Retorno_Sucesso";
            AV12Mensagem = "¡Tipo del código eliminado con éxito!";
         }
         AV9WebSession.Set(AV11SessionRetorno, AV12Mensagem);
      }

      public override void cleanup( )
      {
         // Commits the delete before the cursors are closed; when not main, the connections
         // themselves stay open.
         context.CommitDataStores("pnuc588",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13isSuccess = true;
         AV10exception = "";
         AV11SessionRetorno = "";
         AV12Mensagem = "";
         P019I2_A1998TipCodSigla = new string[] {""} ;
         A1998TipCodSigla = "";
         AV9WebSession = context.GetSession();
         // The buffer arrays are listed by cursor index: cursor 0 returns one column into
         // P019I2_A1998TipCodSigla, and the delete cursor 1 returns nothing.
         pr_default = new DataStoreProvider(context, new pnuc588__default(),
            new Object[][] {
                new Object[] {
               P019I2_A1998TipCodSigla
               }
               , new Object[] {
               }
            }
         );
      }

      private bool AV13isSuccess ;
      private bool returnInSub ;
      private string AV14TipCodSigla ;
      private string AV10exception ;
      private string AV11SessionRetorno ;
      private string AV12Mensagem ;
      private string A1998TipCodSigla ;
      private IGxSession AV9WebSession ;
      private IDataStoreProvider pr_default ;
      private string[] P019I2_A1998TipCodSigla ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
   }

   /// <summary>
   /// Supplies the SQL and parameters for cursor 0 (the locking select) and cursor 1 (the delete),
   /// and maps select results into buffers.
   /// </summary>
   public class pnuc588__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP019I2;
          prmP019I2 = new Object[] {
          new ParDef("@AV14TipCodSigla",GXType.VarChar,10,0)
          };
          Object[] prmP019I3;
          prmP019I3 = new Object[] {
          new ParDef("@TipCodSigla",GXType.VarChar,10,0)
          };
          // Both statements take one VarChar(10) code parameter, bound from the values passed to
          // execute in S111.
          def = new CursorDef[] {
              new CursorDef("P019I2", "SELECT TOP 1 [TipCodSigla] FROM [TNUC047] WITH (UPDLOCK) WHERE [TipCodSigla] = @AV14TipCodSigla ORDER BY [TipCodSigla] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019I2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P019I3", "DELETE FROM [TNUC047]  WHERE [TipCodSigla] = @TipCodSigla", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019I3)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns data; column 1 goes into slot 0 of the first registered buffer.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
       }
    }

 }

 /// <summary>
 /// Returns one page of code-type rows, optionally filtered by description and by code, as a
 /// collection of SdtSDTTiposDeCodigo_item.
 /// </summary>
 public class dp_tiposdecodigo : GXProcedure
 {
    public dp_tiposdecodigo( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsDashboards = this.context.GetDataStore("Dashboards");
       dsLogs = this.context.GetDataStore("Logs");
       dsDefault = this.context.GetDataStore("Default");
    }

    public dp_tiposdecodigo( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       dsDashboards = this.context.GetDataStore("Dashboards");
       dsLogs = this.context.GetDataStore("Logs");
       dsDefault = this.context.GetDataStore("Default");
       IsMain = true;
       context.SetDefaultTheme("Blank", false);
    }

    public void execute( string aP0_TipCodSigla ,
                         string aP1_TipCodDesc ,
                         short aP2_NumeroDaPagina ,
                         short aP3_QtdRegistrosPorPagina ,
                         out GXBaseCollection<SdtSDTTiposDeCodigo_item> aP4_Gxm2rootcol )
    {
       this.AV5TipCodSigla = aP0_TipCodSigla;
       this.AV6TipCodDesc = aP1_TipCodDesc;
       this.AV8NumeroDaPagina = aP2_NumeroDaPagina;
       this.AV7QtdRegistrosPorPagina = aP3_QtdRegistrosPorPagina;
       // A fresh collection is created on each call, so results never accumulate across calls.
       this.Gxm2rootcol = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "") ;
       initialize();
       ExecutePrivate();
       aP4_Gxm2rootcol=this.Gxm2rootcol;
    }

    /// <summary>
    /// Runs execute with the field as the out target and returns that same collection.
    /// </summary>
    public GXBaseCollection<SdtSDTTiposDeCodigo_item> executeUdp( string aP0_TipCodSigla ,
                                                                  string aP1_TipCodDesc ,
                                                                  short aP2_NumeroDaPagina ,
                                                                  short aP3_QtdRegistrosPorPagina )
    {
       execute(aP0_TipCodSigla, aP1_TipCodDesc, aP2_NumeroDaPagina, aP3_QtdRegistrosPorPagina, out aP4_Gxm2rootcol);
       return Gxm2rootcol ;
    }

    public void executeSubmit( string aP0_TipCodSigla ,
                               string aP1_TipCodDesc ,
                               short aP2_NumeroDaPagina ,
                               short aP3_QtdRegistrosPorPagina ,
                               out GXBaseCollection<SdtSDTTiposDeCodigo_item> aP4_Gxm2rootcol )
    {
       this.AV5TipCodSigla = aP0_TipCodSigla;
       this.AV6TipCodDesc = aP1_TipCodDesc;
       this.AV8NumeroDaPagina = aP2_NumeroDaPagina;
       this.AV7QtdRegistrosPorPagina = aP3_QtdRegistrosPorPagina;
       this.Gxm2rootcol = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "") ;
       SubmitImpl();
       aP4_Gxm2rootcol=this.Gxm2rootcol;
    }

    protected override void ExecutePrivate( )
    {
       // Row range for the page. For page 3 with size 10, the range is 21 to 30. For size 0 on
       // page 1, it is 1 to 0, and the SQL treats To below From as no upper limit, so every row is
       // returned. For page 0 with size 10, it is -9 to 0, and no row matches because row numbers
       // start at 1.
       GXPagingFrom2 = (int)(((AV8NumeroDaPagina - 1) * AV7QtdRegistrosPorPagina)+1);
       GXPagingTo2 = ((AV8NumeroDaPagina - 1) * AV7QtdRegistrosPorPagina) + AV7QtdRegistrosPorPagina;
       /* Using cursor P00232 */
       pr_default.dynParam(0, new Object[]{ new Object[]{
                                            AV6TipCodDesc ,
                                            AV5TipCodSigla ,
                                            A1999TipCodDesc ,
                                            A1998TipCodSigla } ,
                                            new int[]{
                                            10
                                            }
       });
       // Trailing spaces are trimmed and a % is appended. The SQL also wraps the value in % on
       // both sides, so the filter matches a substring anywhere.
       lV6TipCodDesc = StringUtil.Concat( StringUtil.RTrim( AV6TipCodDesc), "%", "");
       lV5TipCodSigla = StringUtil.Concat( StringUtil.RTrim( AV5TipCodSigla), "%", "");
       /* Using cursor P00232 */
       pr_default.execute(0, new Object[] {lV6TipCodDesc, lV5TipCodSigla, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
       while ( (pr_default.getStatus(0) != 101) )
       {
          A1998TipCodSigla = P00232_A1998TipCodSigla[0];
          A1999TipCodDesc = P00232_A1999TipCodDesc[0];
          n1999TipCodDesc = P00232_n1999TipCodDesc[0];
          Gxm1sdttiposdecodigo = new SdtSDTTiposDeCodigo_item(context);
          // Each row gets a new item, added to the collection before its two properties are copied
          // from the row buffers.
          Gxm2rootcol.Add(Gxm1sdttiposdecodigo, 0);
          Gxm1sdttiposdecodigo.gxTpr_Tipcodsigla = A1998TipCodSigla;
          Gxm1sdttiposdecodigo.gxTpr_Tipcoddesc = A1999TipCodDesc;
          // Advances the cursor; the buffers are refilled by getResults case 0 before the next
          // iteration.
          pr_default.readNext(0);
       }
       pr_default.close(0);
       // Read-only, so cleanup closes cursors without a commit.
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
       lV6TipCodDesc = "";
       lV5TipCodSigla = "";
       A1999TipCodDesc = "";
       A1998TipCodSigla = "";
       P00232_A1998TipCodSigla = new string[] {""} ;
       P00232_A1999TipCodDesc = new string[] {""} ;
       P00232_n1999TipCodDesc = new bool[] {false} ;
       Gxm1sdttiposdecodigo = new SdtSDTTiposDeCodigo_item(context);
       // Registers the three buffers for cursor 0 in the order getResults writes them: code,
       // description, and description-null flag.
       pr_default = new DataStoreProvider(context, new dp_tiposdecodigo__default(),
          new Object[][] {
              new Object[] {
             P00232_A1998TipCodSigla, P00232_A1999TipCodDesc, P00232_n1999TipCodDesc
             }
          }
       );
    }

    private short AV8NumeroDaPagina ;
    private short AV7QtdRegistrosPorPagina ;
    private int GXPagingFrom2 ;
    private int GXPagingTo2 ;
    private bool n1999TipCodDesc ;
    private string AV5TipCodSigla ;
    private string AV6TipCodDesc ;
    private string lV6TipCodDesc ;
    private string lV5TipCodSigla ;
    private string A1999TipCodDesc ;
    private string A1998TipCodSigla ;
    private IDataStoreProvider pr_default ;
    private string[] P00232_A1998TipCodSigla ;
    private string[] P00232_A1999TipCodDesc ;
    private bool[] P00232_n1999TipCodDesc ;
    private GXBaseCollection<SdtSDTTiposDeCodigo_item> aP4_Gxm2rootcol ;
    private GXBaseCollection<SdtSDTTiposDeCodigo_item> Gxm2rootcol ;
    private SdtSDTTiposDeCodigo_item Gxm1sdttiposdecodigo ;
    private IGxDataStore dsDefault ;
    private IGxDataStore dsDashboards ;
    private IGxDataStore dsLogs ;
 }

 /// <summary>
 /// Builds the paged, filtered SELECT for dp_tiposdecodigo at run time and maps its two columns
 /// into buffers.
 /// </summary>
 public class dp_tiposdecodigo__default : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// An empty or blank filter adds no clause and sets a 1 in GXv_int1 at that filter's parameter
    /// position. The SQL text and this flag array are returned together.
    /// </summary>
    protected Object[] conditional_P00232( IGxContext context ,
                                           string AV6TipCodDesc ,
                                           string AV5TipCodSigla ,
                                           string A1999TipCodDesc ,
                                           string A1998TipCodSigla )
    {
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       string scmdbuf;
       short[] GXv_int1 = new short[6];
       Object[] GXv_Object2 = new Object[2];
       string sSelectString = " [TipCodSigla], [TipCodDesc]";
       // NOLOCK reads, so the listing takes no shared locks on TNUC047.
       string sFromString = " FROM [TNUC047] WITH (NOLOCK)";
       string sOrderString = "";
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6TipCodDesc)) )
       {
          // LOWER is applied to both the column and the parameter, so the description match
          // ignores case.
          AddWhere(sWhereString, "(LOWER([TipCodDesc]) like '%' + RTRIM(LTRIM(LOWER(@lV6TipCodDesc))) + '%')");
       }
       else
       {
          GXv_int1[0] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5TipCodSigla)) )
       {
          AddWhere(sWhereString, "([TipCodSigla] like '%' + RTRIM(LTRIM(LOWER(@lV5TipCodSigla))) + '%')");
       }
       else
       {
          GXv_int1[1] = 1;
       }
       sOrderString += " ORDER BY [TipCodSigla]";
       // Rows are numbered by TipCodSigla order inside a derived table, and the outer query keeps
       // numbers From through To. The CASE replaces To with the largest bigint when To is below
       // From, which removes the upper bound.
       scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
       GXv_Object2[0] = scmdbuf;
       GXv_Object2[1] = GXv_int1;
       return GXv_Object2 ;
    }

    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
      };
    }

    /// <summary>
    /// For cursor 0, the four dynConstraints arrive in the order given to dynParam; other cursors
    /// fall back to the base implementation.
    /// </summary>
    public override Object[] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object[] dynConstraints )
    {
       switch ( cursor )
       {
             case 0 :
                 return conditional_P00232(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00232;
          // Six parameters in the order bound by execute: description, code, and the two paging
          // limits twice.
          prmP00232 = new Object[] {
          new ParDef("@lV6TipCodDesc",GXType.VarChar,500,0) ,
          new ParDef("@lV5TipCodSigla",GXType.VarChar,10,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          def = new CursorDef[] {
              new CursorDef("P00232", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00232,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Cursor 0 copies the code, the description, and whether the description column was NULL into
    /// the three registered buffers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
