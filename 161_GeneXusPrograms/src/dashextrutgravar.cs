/*
 * For each RUC in the collection, either inserts a dtextdashrut row keyed by partner key and RUC
 * (activate) or deletes that row (deactivate). Every row written or deleted raises the returned
 * count and is logged through S121. Before inserting, S111 checks with P01NP2 that a product row
 * with this partner key exists for a company with this RUC. S131 reads the row with a locking
 * SELECT (P01NP4) and deletes it with P01NP5. Cursor indices 0 to 3 on pr_dashboards stand for
 * P01NP2 to P01NP5, and initialize wires their buffers in that order. The returnInSub flag carries
 * an early stop from a subroutine back to the loop, and cleanup commits.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class dashextrutgravar : GXProcedure
   {
      /// <summary>
      /// Number of rows inserted or deleted during this run; it is returned as aP4_Quantidade.
      /// </summary>
      private int AV13Quantidade ;
      /// <summary>
      /// 1-based index into AV9RucCollection.
      /// </summary>
      private int AV17GXV1 ;
      private int GX_INS336 ;
      private long AV12UsuarioCodigo ;
      private long A2559dempcodigo ;
      private long A2572dprocodigo ;
      private long A2647dextdashusuario ;
      private string AV10Ruc ;
      private string A2564dempruc ;
      private string A2634dextdashruc ;
      private string Gx_emsg ;
      private DateTime A2646dextdashdata ;
      /// <summary>
      /// True selects the insert path (S111) and false selects the delete path (S131); it also
      /// picks the action word used in the log text.
      /// </summary>
      private bool AV11isAtivar ;
      /// <summary>
      /// Set by subroutines to ask the caller to stop; each subroutine resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Becomes true when P01NP2 returns at least one row, meaning the partner key has a product
      /// for a company with this RUC.
      /// </summary>
      private bool AV14isDoSocio ;
      /// <summary>
      /// Stays true only if the insert did not report status 1; only then is the row counted and
      /// logged.
      /// </summary>
      private bool AV15isNovo ;
      /// <summary>
      /// These null indicators are set to false so the date and the user are written as values, not
      /// as NULL.
      /// </summary>
      private bool n2646dextdashdata ;
      private bool n2647dextdashusuario ;
      private string AV8ChaveParceiro ;
      private string AV16Acao ;
      private string A2582dempchaveparceiro ;
      private string A2633dextdashsocio ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<string> AV9RucCollection ;
      private IDataStoreProvider pr_dashboards ;
      /// <summary>
      /// One-element arrays that getResults fills with the current row of cursor 0.
      /// </summary>
      private long[] P01NP2_A2559dempcodigo ;
      private string[] P01NP2_A2564dempruc ;
      private string[] P01NP2_A2582dempchaveparceiro ;
      private long[] P01NP2_A2572dprocodigo ;
      private IDataStoreProvider pr_default ;
      private string[] P01NP4_A2634dextdashruc ;
      private string[] P01NP4_A2633dextdashsocio ;
      /// <summary>
      /// Target of the out argument when executeUdp calls execute.
      /// </summary>
      private int aP4_Quantidade ;
      public dashextrutgravar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public dashextrutgravar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the count to 0 before running, so a caller always gets the count from this run
      /// only.
      /// </summary>
      public void execute( string aP0_ChaveParceiro ,
                           GxSimpleCollection<string> aP1_RucCollection ,
                           bool aP2_isAtivar ,
                           long aP3_UsuarioCodigo ,
                           out int aP4_Quantidade )
      {
         this.AV8ChaveParceiro = aP0_ChaveParceiro;
         this.AV9RucCollection = aP1_RucCollection;
         this.AV11isAtivar = aP2_isAtivar;
         this.AV12UsuarioCodigo = aP3_UsuarioCodigo;
         this.AV13Quantidade = 0 ;
         initialize();
         ExecutePrivate();
         aP4_Quantidade=this.AV13Quantidade;
      }

      /// <summary>
      /// Wraps execute and returns the count directly instead of through an out parameter.
      /// </summary>
      public int executeUdp( string aP0_ChaveParceiro ,
                             GxSimpleCollection<string> aP1_RucCollection ,
                             bool aP2_isAtivar ,
                             long aP3_UsuarioCodigo )
      {
         execute(aP0_ChaveParceiro, aP1_RucCollection, aP2_isAtivar, aP3_UsuarioCodigo, out aP4_Quantidade);
         return AV13Quantidade ;
      }

      /// <summary>
      /// The out count is read after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_ChaveParceiro ,
                                 GxSimpleCollection<string> aP1_RucCollection ,
                                 bool aP2_isAtivar ,
                                 long aP3_UsuarioCodigo ,
                                 out int aP4_Quantidade )
      {
         this.AV8ChaveParceiro = aP0_ChaveParceiro;
         this.AV9RucCollection = aP1_RucCollection;
         this.AV11isAtivar = aP2_isAtivar;
         this.AV12UsuarioCodigo = aP3_UsuarioCodigo;
         this.AV13Quantidade = 0 ;
         SubmitImpl();
         aP4_Quantidade=this.AV13Quantidade;
      }

      protected override void ExecutePrivate( )
      {
         // With an empty collection the loop body never runs and the count stays 0.
         AV13Quantidade = 0;
         // AV16Acao is set once here and used by S121 in every log line.
         if ( AV11isAtivar )
         {
            AV16Acao = "activado";
         }
         else
         {
            AV16Acao = "desactivado";
         }
         // Walks the collection from 1 to Count inclusive, because GetString is 1-based.
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV9RucCollection.Count )
         {
            AV10Ruc = AV9RucCollection.GetString(AV17GXV1);
            if ( AV11isAtivar )
            {
               S111 ();
               // If a subroutine asked to stop, cleanup still commits the rows already processed
               // before returning.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'CREATE' Routine */
         returnInSub = false;
         AV14isDoSocio = false;
         /* Using cursor P01NP2 */
         pr_dashboards.execute(0, new Object[] {AV8ChaveParceiro, AV10Ruc});
         // 101 is the status that ends the read loop; the break below stops after the first row,
         // since one match is enough.
         while ( (pr_dashboards.getStatus(0) != 101) )
         {
            A2559dempcodigo = P01NP2_A2559dempcodigo[0];
            A2564dempruc = P01NP2_A2564dempruc[0];
            A2582dempchaveparceiro = P01NP2_A2582dempchaveparceiro[0];
            A2572dprocodigo = P01NP2_A2572dprocodigo[0];
            A2564dempruc = P01NP2_A2564dempruc[0];
            AV14isDoSocio = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed before cursor 1 runs, and reopened for the next RUC.
         pr_dashboards.close(0);
         // If no product row matched, nothing is inserted and the count does not change for this
         // RUC.
         if ( AV14isDoSocio )
         {
            AV15isNovo = true;
            A2633dextdashsocio = AV8ChaveParceiro;
            A2634dextdashruc = AV10Ruc;
            // Takes the timestamp from the database server through pr_default, not from the
            // application host.
            A2646dextdashdata = DateTimeUtil.ServerNow( context, pr_default);
            n2646dextdashdata = false;
            A2647dextdashusuario = AV12UsuarioCodigo;
            n2647dextdashusuario = false;
            /* Using cursor P01NP3 */
            pr_dashboards.execute(1, new Object[] {A2633dextdashsocio, A2634dextdashruc, n2646dextdashdata, A2646dextdashdata, n2647dextdashusuario, A2647dextdashusuario});
            pr_dashboards.close(1);
            pr_dashboards.SmartCacheProvider.SetUpdated("dtextdashrut") ;
            // Status 1 after the insert counts as not inserted: the error flag and GXM_noupdate
            // message are set, and the row is neither counted nor logged. For example, with RUCs A
            // (status 1) and B (inserted), the count ends at 1.
            if ( (pr_dashboards.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               AV15isNovo = false;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            if ( AV15isNovo )
            {
               AV13Quantidade = (int)(AV13Quantidade+1);
               S121 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Logs the access row just added or removed, as the dashboard page logs its keys.
      /// </summary>
      protected void S121( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         (new GeneXus.Core.genexus.common.SdtLog(context)).warning( "[DashExtRutGravar] RUT " + StringUtil.Trim( AV10Ruc) + " " + AV16Acao + " · socio " + StringUtil.Trim( AV8ChaveParceiro) + " · usuario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12UsuarioCodigo), 18, 0)), "dash_v1");
      }

      /// <summary>
      /// Deletes at most one dtextdashrut row per RUC; if no row matches, nothing is deleted,
      /// counted or logged.
      /// </summary>
      protected void S131( )
      {
         /* 'DELETE' Routine */
         returnInSub = false;
         /* Using cursor P01NP4 */
         pr_dashboards.execute(2, new Object[] {AV8ChaveParceiro, AV10Ruc});
         while ( (pr_dashboards.getStatus(2) != 101) )
         {
            A2634dextdashruc = P01NP4_A2634dextdashruc[0];
            A2633dextdashsocio = P01NP4_A2633dextdashsocio[0];
            /* Using cursor P01NP5 */
            pr_dashboards.execute(3, new Object[] {A2633dextdashsocio, A2634dextdashruc});
            pr_dashboards.close(3);
            pr_dashboards.SmartCacheProvider.SetUpdated("dtextdashrut") ;
            AV13Quantidade = (int)(AV13Quantidade+1);
            S121 ();
            if ( returnInSub )
            {
               // Closes the locking cursor before leaving early, so it is not left open.
               pr_dashboards.close(2);
               returnInSub = true;
               return;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_dashboards.close(2);
      }

      /// <summary>
      /// Commits under this procedure's name, then closes cursors; connections are closed only when
      /// running standalone.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "dashextrutgravar", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// In each inner array, the buffer order matches the buf indices in getResults for the same
      /// cursor. Cursors 1 and 3 have empty arrays because INSERT and DELETE return no columns.
      /// </summary>
      public override void initialize( )
      {
         AV16Acao = "";
         AV10Ruc = "";
         P01NP2_A2559dempcodigo = new long[1] ;
         P01NP2_A2564dempruc = new string[] {""} ;
         P01NP2_A2582dempchaveparceiro = new string[] {""} ;
         P01NP2_A2572dprocodigo = new long[1] ;
         A2564dempruc = "";
         A2582dempchaveparceiro = "";
         A2633dextdashsocio = "";
         A2634dextdashruc = "";
         A2646dextdashdata = DateTime.MinValue;
         Gx_emsg = "";
         P01NP4_A2634dextdashruc = new string[] {""} ;
         P01NP4_A2633dextdashsocio = new string[] {""} ;
         pr_dashboards = new DataStoreProvider(context, new dashextrutgravar__dashboards(),
            new Object[][] {
                new Object[] {
               P01NP2_A2559dempcodigo, P01NP2_A2564dempruc, P01NP2_A2582dempchaveparceiro, P01NP2_A2572dprocodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P01NP4_A2634dextdashruc, P01NP4_A2633dextdashsocio
               }
               , new Object[] {
               }
            }
         );
         pr_default = new DataStoreProvider(context, new dashextrutgravar__default(),
            new Object[][] {
            }
         );
      }
   }

   public class dashextrutgravar__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built once on the first getCursors call; the array position of each definition
      /// is the cursor number used by the procedure.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The partner key is bound as NChar length 40 and the RUC as Char length 12, in every
          // cursor.
          Object[] prmP01NP2;
          prmP01NP2 = new Object[] {
          new ParDef("AV8ChaveParceiro",GXType.NChar,40,0) ,
          new ParDef("AV10Ruc",GXType.Char,12,0)
          };
          Object[] prmP01NP3;
          prmP01NP3 = new Object[] {
          new ParDef("dextdashsocio",GXType.NChar,40,0) ,
          new ParDef("dextdashruc",GXType.Char,12,0) ,
          new ParDef("dextdashdata",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("dextdashusuario",GXType.Int64,10,0){Nullable=true}
          };
          Object[] prmP01NP4;
          prmP01NP4 = new Object[] {
          new ParDef("AV8ChaveParceiro",GXType.NChar,40,0) ,
          new ParDef("AV10Ruc",GXType.Char,12,0)
          };
          Object[] prmP01NP5;
          prmP01NP5 = new Object[] {
          new ParDef("dextdashsocio",GXType.NChar,40,0) ,
          new ParDef("dextdashruc",GXType.Char,12,0)
          };
          // P01NP4 ends with FOR UPDATE OF dtextdashrut; the two write statements wrap their SQL
          // in a savepoint.
          def = new CursorDef[] {
              new CursorDef("P01NP2", "SELECT T1.dempcodigo, T2.dempruc, T1.dempchaveparceiro, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE (T1.dempchaveparceiro = ( :AV8ChaveParceiro)) AND (T2.dempruc = ( :AV10Ruc)) ORDER BY T1.dempcodigo, T1.dprocodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NP2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01NP3", "SAVEPOINT gxupdate;INSERT INTO dtextdashrut(dextdashsocio, dextdashruc, dextdashdata, dextdashusuario) VALUES(:dextdashsocio, :dextdashruc, :dextdashdata, :dextdashusuario);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,prmP01NP3)
             ,new CursorDef("P01NP4", "SELECT dextdashruc, dextdashsocio FROM dtextdashrut WHERE dextdashsocio = ( :AV8ChaveParceiro) and dextdashruc = ( :AV10Ruc) ORDER BY dextdashsocio, dextdashruc  FOR UPDATE OF dtextdashrut",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NP4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01NP5", "SAVEPOINT gxupdate;DELETE FROM dtextdashrut  WHERE dextdashsocio = :dextdashsocio AND dextdashruc = :dextdashruc;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NP5)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Case 0 copies P01NP2's four columns into buf[0..3], reading the RUC as a fixed
       // 12-character string and the partner key as varchar. Case 2 does the same for P01NP4's two
       // columns. Cursors 1 and 3 return nothing.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       return "DASHBOARDS";
    }

 }

 /// <summary>
 /// Helper for the Default store with no cursors; its provider serves ServerNow and the commit.
 /// </summary>
 public class dashextrutgravar__default : DataStoreHelperBase, IDataStoreHelper
 {
    private static CursorDef[] def;
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
      };
    }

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

 }

}
