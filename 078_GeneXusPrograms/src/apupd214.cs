/*
 * Makes sure the incoterm row with key "DPU" exists in table TNUC028, inserting it with fixed
 * Spanish detail text when it is missing, unless pnuc089 reports the database as "oracle". Each
 * entry point (command line, execute, executeUdp, executeSubmit) copies its input into fields,
 * runs ExecutePrivate, and copies the error code and description back out. ExecutePrivate calls
 * S121 and then S131, which delegates to S141; it checks returnInSub after each call. The two
 * helper classes hold the cursor definitions: the logs helper has none, and the default helper has
 * a select (index 0) and an insert (index 1). An exception rolls back the default store and builds
 * a formatted error with code 101.
 */
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Http.Client;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public class apupd214 : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance through the parameterless constructor and hands the raw
      /// arguments to MainImpl.
      /// </summary>
      public static int Main( string[] args )
      {
         return new apupd214().MainImpl(args) ;
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Reads the arguments by position, and any argument that is missing falls back to 0 or "".
      /// For example, args {"2"} gives TipoDorraVia 2, because NumberUtil.Val reads "." as the
      /// decimal separator and the result is cast to short.
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         short aP0_TipoDorraVia ;
         short aP1_ErrorCode ;
         string aP2_ErrorDsc ;
         if ( 0 < args.Length )
         {
            aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], ".")) ;
         }
         else
         {
            aP0_TipoDorraVia = 0 ;
         }
         if ( 1 < args.Length )
         {
            aP1_ErrorCode = (short)(NumberUtil.Val( args[1], ".")) ;
         }
         else
         {
            aP1_ErrorCode = 0 ;
         }
         if ( 2 < args.Length )
         {
            aP2_ErrorDsc = args[2] ;
         }
         else
         {
            aP2_ErrorDsc = "" ;
         }
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc );
         // The process exit code comes from the runtime, not from the ErrorCode value that the
         // procedure produces.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor that creates and owns its own context and loads the data stores.
      /// Setting IsMain to true makes cleanup close the connections.
      /// </summary>
      public apupd214( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested constructor that shares the caller's context. With IsMain false, cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public apupd214( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV44TipoDorraVia = aP0_TipoDorraVia;
         this.AV20ErrorCode = 0 ;
         this.AV21ErrorDsc = "" ;
         // initialize must run before ExecutePrivate, because it creates pr_default, which S141
         // and the rollback in the catch block both use.
         initialize();
         ExecutePrivate();
         aP1_ErrorCode=this.AV20ErrorCode;
         aP2_ErrorDsc=this.AV21ErrorDsc;
      }

      /// <summary>
      /// Returns the description directly and the code through out. The description's out argument
      /// goes into the aP2_ErrorDsc field.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc );
         return AV21ErrorDsc ;
      }

      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         this.AV44TipoDorraVia = aP0_TipoDorraVia;
         this.AV20ErrorCode = 0 ;
         this.AV21ErrorDsc = "" ;
         // Runs through SubmitImpl rather than calling initialize and ExecutePrivate directly. The
         // outputs are copied as soon as SubmitImpl returns.
         SubmitImpl();
         aP1_ErrorCode=this.AV20ErrorCode;
         aP2_ErrorDsc=this.AV21ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         /* Optimized ASSIGN. */
         AV20ErrorCode = 0 ;
         AV21ErrorDsc = "" ;
         try
         {
            // pnuc089 supplies the DBMS name and may also set the error description. Only an exact
            // "oracle" skips the routines, and the commit still runs in that case.
            new GeneXus.Programs.pnuc089(context).execute( out  AV14DBMS, out  AV21ErrorDsc) ;
            if ( StringUtil.StrCmp(AV14DBMS, "oracle") != 0 )
            {
               S121 ();
               // Stops early if the routine asked to return. Cleanup still commits and closes
               // everything before the method exits.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         catch( Exception e )
         {
            // Undoes pending work on the default store before the error is recorded.
            this.context.RollbackDataStores("pupd214",pr_default);
            AV20ErrorCode = 101 ;
            AV21ErrorDsc = "Exceptión no tratada" ;
            AV8AuxErrorDsc = e.ToString();
            /* Optimized ASSIGN. */
            AV21ErrorDsc = "[" + StringUtil.Trim( AV56Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV21ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]" ;
         }
         // Runs on both the success path and the exception path. After a rollback there is nothing
         // left pending to commit.
         this.context.CommitDataStores("pupd214",pr_default);
         cleanup();
      }

      protected void S111( )
      {
         /* 'EXECUTESQL' Routine */
         returnInSub = false ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41SQL)) )
         {
            cmdBuffer=" " + AV41SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,cmdBuffer,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV41SQL = "";
         }
      }

      /// <summary>
      /// Only clears returnInSub, so the check that follows it in ExecutePrivate never returns
      /// early.
      /// </summary>
      protected void S121( )
      {
         /* 'GRABARTIPO' Routine */
         returnInSub = false ;
      }

      protected void S131( )
      {
         /* 'GRABARINCOTERM' Routine */
         returnInSub = false ;
         S141 ();
         if (returnInSub) return;
      }

      protected void S141( )
      {
         /* 'GRABAR' Routine */
         returnInSub = false ;
         // The flag stays 0 unless the select finds the "DPU" row. A value of 0 is what triggers
         // the insert.
         AV57GXLvl77 = 0 ;
         /* Using cursor P01LR2 */
         pr_default.execute(0);
         // A status of 101 means there are no more rows. The loop reads at most one row, because
         // it sets the flag and breaks on the first one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1131IctClaVenta = P01LR2_A1131IctClaVenta[0] ;
            AV57GXLvl77 = 1 ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV57GXLvl77 == 0 )
         {
            /*
               INSERT RECORD ON TABLE TNUC028

            */
            A1131IctClaVenta = "DPU" ;
            A1132IctClaDescripcion = "Delivered at Place Unloaded" ;
            n1132IctClaDescripcion = false ;
            A1133IctClaDetalle = "Entregado en el lugar descargado" ;
            n1133IctClaDetalle = false ;
            A1134IctClaGlosa = "Significa que el vendedor o exportador es responsable de la mercancía hasta que se descargue en un lugar previamente establecido por las partes involucradas." ;
            n1134IctClaGlosa = false ;
            A1135IctClaUsos = 0 ;
            /* Using cursor P01LR3 */
            pr_default.execute(1, new Object[] {A1131IctClaVenta, n1132IctClaDescripcion, A1132IctClaDescripcion, n1133IctClaDetalle, A1133IctClaDetalle, n1134IctClaGlosa, A1134IctClaGlosa, A1135IctClaUsos});
            pr_default.close(1);
            // Marks TNUC028 as changed in the smart cache, so cached reads of the table are not
            // reused stale.
            pr_default.SmartCacheProvider.SetUpdated("TNUC028");
            // A status of 1 after the insert sets the GXM_noupdate message in Gx_emsg. It does not
            // change ErrorCode or ErrorDsc.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", "")) ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
         }
      }

      /// <summary>
      /// Commits again, closes the cursors, closes the connections only for a standalone run, and
      /// then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pupd214",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working strings and builds both providers. The object arrays passed to them are
      /// the per-cursor result buffers.
      /// </summary>
      public override void initialize( )
      {
         AV21ErrorDsc = "" ;
         AV14DBMS = "" ;
         AV8AuxErrorDsc = "" ;
         AV56Pgmname = "" ;
         AV41SQL = "" ;
         cmdBuffer = "" ;
         P01LR2_A1131IctClaVenta = new string[] {""} ;
         A1131IctClaVenta = "" ;
         A1132IctClaDescripcion = "" ;
         A1133IctClaDetalle = "" ;
         A1134IctClaGlosa = "" ;
         Gx_emsg = "" ;
         pr_logs = new DataStoreProvider(context, new GeneXus.Programs.apupd214__logs(),
            new Object[][] {
            }
         );
         // Cursor 0's buffer is P01LR2_A1131IctClaVenta, which getResults fills. Cursor 1, the
         // insert, has no buffer.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd214__default(),
            new Object[][] {
                new Object[] {
               P01LR2_A1131IctClaVenta
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV56Pgmname = "APUPD214" ;
         AV56Pgmname = "APUPD214" ;
      }

      private short AV44TipoDorraVia ;
      private short AV20ErrorCode ;
      private short AV57GXLvl77 ;
      private int GX_INS161 ;
      private long A1135IctClaUsos ;
      private string AV56Pgmname ;
      private string cmdBuffer ;
      private string Gx_emsg ;
      private bool returnInSub ;
      private bool n1132IctClaDescripcion ;
      private bool n1133IctClaDetalle ;
      private bool n1134IctClaGlosa ;
      private string AV41SQL ;
      private string A1133IctClaDetalle ;
      private string A1134IctClaGlosa ;
      private string AV21ErrorDsc ;
      private string AV14DBMS ;
      private string AV8AuxErrorDsc ;
      private string A1131IctClaVenta ;
      private string A1132IctClaDescripcion ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      private string[] P01LR2_A1131IctClaVenta ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Helper for the LOGS store. It defines no cursors and no result handling, and only reports the
   /// store name.
   /// </summary>
   public class apupd214__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }
      void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object [] parms)
      {
         base.setParameters( cursor, stmt, parms);
      }

   }

   public class apupd214__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order fixes the cursor indexes that pr_default.execute uses: 0 is the select and
      /// 1 is the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once, on first use, and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
       if ( def == null )
       {
          Object[] prmP01LR2;
          prmP01LR2 = new Object[] {
          };
          Object[] prmP01LR3;
          prmP01LR3 = new Object[] {
          new ParDef("@IctClaVenta",GXType.NVarChar,3,0) ,
          new ParDef("@IctClaDescripcion",GXType.NVarChar,200,0){Nullable=true} ,
          new ParDef("@IctClaDetalle",GXType.NVarChar,2097152,0){Nullable=true} ,
          new ParDef("@IctClaGlosa",GXType.NVarChar,2097152,0){Nullable=true} ,
          new ParDef("@IctClaUsos",GXType.Int64,15,0)
          };
          // P01LR2 reads with NOLOCK and filters on the literal 'DPU', so it needs no parameters.
          // P01LR3 inserts five columns, with the key limited to 3 characters and the description
          // to 200.
          def = new CursorDef[] {
              new CursorDef("P01LR2", "SELECT [IctClaVenta] FROM [TNUC028] WITH (NOLOCK) WHERE [IctClaVenta] = 'DPU' ORDER BY [IctClaVenta] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, false, this,prmP01LR2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01LR3", "INSERT INTO [TNUC028]([IctClaVenta], [IctClaDescripcion], [IctClaDetalle], [IctClaGlosa], [IctClaUsos]) VALUES(@IctClaVenta, @IctClaDescripcion, @IctClaDetalle, @IctClaGlosa, @IctClaUsos)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01LR3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies result column 1 into the first slot of the buffer array, which is where S141
             // reads the key from.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object [] parms)
    {
       base.setParameters( cursor, stmt, parms);
    }

 }

}
