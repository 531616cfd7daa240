/*
 * Stamps one Declaracion row, found by RUC, year, month and sequence, with a new DecFechaHoraXML
 * value produced by pnuc140, then commits the change. ExecutePrivate reads the row through cursor
 * 0 with UPDLOCK, so the row stays locked between the read and the UPDATE that cursor 1 issues
 * with the row's key. It then marks Declaracion as updated in the smart cache and stops after the
 * first row. cleanup commits through CommitDataStores before closing cursors, and closes
 * connections only when the instance created its own context. If no row matches, no UPDATE runs.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class pext002 : GXProcedure
   {
      public pext002( )
      {
         // Standalone use: the instance creates its own context and data stores, and IsMain makes
         // cleanup close the connections after the commit.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pext002( IGxContext context )
      {
         // Nested use: the instance joins the caller's context, so the commit in cleanup runs on
         // the caller's data stores and their connections stay open.
         this.context = context;
         this.IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// There is no output: the result of a call is the change written to the matched Declaracion
      /// row.
      /// </summary>
      public void execute( short aP0_DecSec ,
                           short aP1_DecAno ,
                           short aP2_DecMes ,
                           string aP3_DecRuc )
      {
         this.AV11DecSec = aP0_DecSec;
         this.AV9DecAno = aP1_DecAno;
         this.AV10DecMes = aP2_DecMes;
         this.AV8DecRuc = aP3_DecRuc;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same four keys but hands the run to SubmitImpl instead of calling initialize
      /// and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( short aP0_DecSec ,
                                 short aP1_DecAno ,
                                 short aP2_DecMes ,
                                 string aP3_DecRuc )
      {
         this.AV11DecSec = aP0_DecSec;
         this.AV9DecAno = aP1_DecAno;
         this.AV10DecMes = aP2_DecMes;
         this.AV8DecRuc = aP3_DecRuc;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01E02 */
         pr_default.execute(0, new Object[] {AV8DecRuc, AV9DecAno, AV10DecMes, AV11DecSec});
         // The loop stops when getStatus reports 101; with no row for the four keys, nothing is
         // updated.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2116DecSec = P01E02_A2116DecSec[0];
            A2115DecMes = P01E02_A2115DecMes[0];
            A2114DecAno = P01E02_A2114DecAno[0];
            A2113DecRuc = P01E02_A2113DecRuc[0];
            A2118DecFechaHoraXML = P01E02_A2118DecFechaHoraXML[0];
            n2118DecFechaHoraXML = P01E02_n2118DecFechaHoraXML[0];
            GXt_dtime1 = A2118DecFechaHoraXML;
            // pnuc140 takes GXt_dtime1 as an out parameter and must assign it, so the value just
            // read from the row is replaced, not used as input.
            new pnuc140(context ).execute( out  GXt_dtime1) ;
            A2118DecFechaHoraXML = GXt_dtime1;
            // The null flag is passed ahead of the value for the nullable @DecFechaHoraXML
            // parameter; clearing it makes the UPDATE write the new date rather than NULL.
            n2118DecFechaHoraXML = false;
            /* Using cursor P01E03 */
            pr_default.execute(1, new Object[] {n2118DecFechaHoraXML, A2118DecFechaHoraXML, A2113DecRuc, A2114DecAno, A2115DecMes, A2116DecSec});
            // The update cursor returns no rows, so it is closed right after running; its WHERE
            // reuses the key values read from the locked row.
            pr_default.close(1);
            // Tells the smart cache that Declaracion has changed, so cached reads of that table
            // are not reused after this update.
            pr_default.SmartCacheProvider.SetUpdated("Declaracion") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs before the cursors close; it makes the UPDATE permanent and ends the
         // transaction that holds the UPDLOCK taken by cursor 0.
         context.CommitDataStores("pext002", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01E02_A2116DecSec = new short[1] ;
         P01E02_A2115DecMes = new short[1] ;
         P01E02_A2114DecAno = new short[1] ;
         P01E02_A2113DecRuc = new string[] {""} ;
         P01E02_A2118DecFechaHoraXML = new DateTime[] {DateTime.MinValue} ;
         P01E02_n2118DecFechaHoraXML = new bool[] {false} ;
         A2113DecRuc = "";
         A2118DecFechaHoraXML = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // Only cursor 0 returns rows, so the two update cursors get empty buffer lists; the
         // positions must still match the def indexes.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pext002__default(),
            new Object[][] {
                new Object[] {
               P01E02_A2116DecSec, P01E02_A2115DecMes, P01E02_A2114DecAno, P01E02_A2113DecRuc, P01E02_A2118DecFechaHoraXML, P01E02_n2118DecFechaHoraXML
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV11DecSec ;
      private short AV9DecAno ;
      private short AV10DecMes ;
      private short A2116DecSec ;
      private short A2115DecMes ;
      private short A2114DecAno ;
      private string AV8DecRuc ;
      private string A2113DecRuc ;
      private DateTime A2118DecFechaHoraXML ;
      private DateTime GXt_dtime1 ;
      private bool n2118DecFechaHoraXML ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsLogs, dsDefault ;
      private short[] P01E02_A2116DecSec ;
      private short[] P01E02_A2115DecMes ;
      private short[] P01E02_A2114DecAno ;
      private string[] P01E02_A2113DecRuc ;
      private DateTime[] P01E02_A2118DecFechaHoraXML ;
      private bool[] P01E02_n2118DecFechaHoraXML ;
   }

   public class pext002__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the first getCursors call in the process builds all three definitions
         // and later instances reuse them.
         if ( def == null ) {
            def = new CursorDef[3] ;
            Object[] prmP01E02;
            // ParDef order must match the argument order in ExecutePrivate: RUC, year, month,
            // sequence. Parameters bind by position.
            prmP01E02 = new Object[] {
            new ParDef("@AV8DecRuc",GXType.NChar,12,0) ,
            new ParDef("@AV9DecAno",GXType.Int16,4,0) ,
            new ParDef("@AV10DecMes",GXType.Int16,2,0) ,
            new ParDef("@AV11DecSec",GXType.Int16,2,0)
            };
            Object[] prmP01E03;
            // The first parameter is nullable, so its argument list begins with the null flag and
            // then the value, followed by the four key values.
            prmP01E03 = new Object[] {
            new ParDef("@DecFechaHoraXML",GXType.DateTime2,10,5){Nullable=true} ,
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0)
            };
            Object[] prmP01E04;
            prmP01E04 = new Object[] {
            new ParDef("@DecFechaHoraXML",GXType.DateTime2,10,5){Nullable=true} ,
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0)
            };
            // UPDLOCK holds an update lock on the selected row until the transaction ends, so
            // concurrent updaters wait and the value cannot change between this read and the
            // UPDATE.
            def[0] = new CursorDef("P01E02", "SELECT TOP 1 [DecSec], [DecMes], [DecAno], [DecRuc], [DecFechaHoraXML] FROM [Declaracion] WITH (UPDLOCK) WHERE [DecRuc] = @AV8DecRuc and [DecAno] = @AV9DecAno and [DecMes] = @AV10DecMes and [DecSec] = @AV11DecSec ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E02, 1,GxCacheFrequency.OFF ,true,true ) ;
            // The WHERE covers all four key columns, so the UPDATE changes at most the row read by
            // cursor 0.
            def[1] = new CursorDef("P01E03", "UPDATE [Declaracion] SET [DecFechaHoraXML]=@DecFechaHoraXML  WHERE [DecRuc] = @DecRuc AND [DecAno] = @DecAno AND [DecMes] = @DecMes AND [DecSec] = @DecSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01E03) ;
            def[2] = new CursorDef("P01E04", "UPDATE [Declaracion] SET [DecFechaHoraXML]=@DecFechaHoraXML  WHERE [DecRuc] = @DecRuc AND [DecAno] = @DecAno AND [DecMes] = @DecMes AND [DecSec] = @DecSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01E04) ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
