/*
 * Fetches the activation record of one extension for a given sequence number and key from the
 * ExtensionesActivaciones table. It returns the record's parameters text and partner key, and
 * reports the record as active only when its state is "A". The execute entry points reset the
 * outputs and call initialize, which wires the buffer arrays to the data-store provider.
 * ExecutePrivate then reads at most one row, derives the active flag and cleans up. Failures are
 * caught and returned as exception text.
 */
using GeneXus;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Search;
using System.Security.Claims;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   /// <summary>
   /// With no matching row, the parameters and partner key stay empty and isActiva is false,
   /// because the state remains "".
   /// </summary>
   public class buscadadosentidade : GXProcedure
   {
      public buscadadosentidade( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Sharing the caller's context sets IsMain to false, so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public buscadadosentidade( IGxContext context )
      {
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All four outputs are set to empty or false before the lookup, so a missing row yields
      /// blank results rather than leftover values.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           string aP1_ExtEntChave ,
                           out string aP2_ExtEntParametros ,
                           out bool aP3_isActiva ,
                           out string aP4_ChaveParceiro ,
                           out string aP5_Exception )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV9ExtEntChave = aP1_ExtEntChave;
         this.AV11ExtEntParametros = "" ;
         this.AV12isActiva = false ;
         this.AV14ChaveParceiro = "" ;
         this.AV13Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_ExtEntParametros=this.AV11ExtEntParametros;
         aP3_isActiva=this.AV12isActiva;
         aP4_ChaveParceiro=this.AV14ChaveParceiro;
         aP5_Exception=this.AV13Exception;
      }

      /// <summary>
      /// Only the exception text is returned; the other results come back through the out
      /// parameters.
      /// </summary>
      public string executeUdp( long aP0_ExtSeq ,
                                string aP1_ExtEntChave ,
                                out string aP2_ExtEntParametros ,
                                out bool aP3_isActiva ,
                                out string aP4_ChaveParceiro )
      {
         execute(aP0_ExtSeq, aP1_ExtEntChave, out aP2_ExtEntParametros, out aP3_isActiva, out aP4_ChaveParceiro, out aP5_Exception);
         return AV13Exception ;
      }

      /// <summary>
      /// These steps mirror execute but go through SubmitImpl; the results are read from the fields
      /// once it returns.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 string aP1_ExtEntChave ,
                                 out string aP2_ExtEntParametros ,
                                 out bool aP3_isActiva ,
                                 out string aP4_ChaveParceiro ,
                                 out string aP5_Exception )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV9ExtEntChave = aP1_ExtEntChave;
         this.AV11ExtEntParametros = "" ;
         this.AV12isActiva = false ;
         this.AV14ChaveParceiro = "" ;
         this.AV13Exception = "" ;
         SubmitImpl();
         aP2_ExtEntParametros=this.AV11ExtEntParametros;
         aP3_isActiva=this.AV12isActiva;
         aP4_ChaveParceiro=this.AV14ChaveParceiro;
         aP5_Exception=this.AV13Exception;
      }

      protected override void ExecutePrivate( )
      {
         // These fields are reset again here so each run starts from an empty state, whichever
         // entry point was used.
         this.AV13Exception = "";
         this.AV11ExtEntParametros = "";
         this.AV10ExtEntEstado = "";
         this.AV12isActiva = false;
         try
         {
         /* Using cursor P01BH2 */
         pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtEntChave});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2050ExtEntChave = P01BH2_A2050ExtEntChave[0];
            A2026ExtSeq = P01BH2_A2026ExtSeq[0];
            A2051ExtEntEstado = P01BH2_A2051ExtEntEstado[0];
            A2052ExtEntParametros = P01BH2_A2052ExtEntParametros[0];
            n2052ExtEntParametros = P01BH2_n2052ExtEntParametros[0];
            A2369ExtEntParceiro = P01BH2_A2369ExtEntParceiro[0];
            n2369ExtEntParceiro = P01BH2_n2369ExtEntParceiro[0];
            AV10ExtEntEstado = A2051ExtEntEstado;
            AV11ExtEntParametros = A2052ExtEntParametros;
            AV14ChaveParceiro = A2369ExtEntParceiro;
            // The first row ends the loop, and the query itself asks for TOP 1, so at most one
            // record is copied.
            if (true) break;
         }
         pr_default.close(0);
         // Only the exact state "A" counts as active; any other value, including the empty
         // default, gives false.
         if ( StringUtil.StrCmp(AV10ExtEntEstado, "A") == 0 )
         {
            AV12isActiva = true;
         }
         else
         {
            AV12isActiva = false;
         }
         }
         catch ( Exception e )
         {
            AV13Exception = e.ToString();
            // On failure the parameters are blanked and the error text is returned; isActiva and
            // the partner key keep whatever values they already had.
            AV11ExtEntParametros = "";
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11ExtEntParametros = "";
         AV14ChaveParceiro = "";
         AV13Exception = "";
         AV10ExtEntEstado = "";
         P01BH2_A2050ExtEntChave = new string[] {""} ;
         P01BH2_A2026ExtSeq = new long[1] ;
         P01BH2_A2051ExtEntEstado = new string[] {""} ;
         P01BH2_A2052ExtEntParametros = new string[] {""} ;
         P01BH2_n2052ExtEntParametros = new bool[] {false} ;
         P01BH2_A2369ExtEntParceiro = new string[] {""} ;
         P01BH2_n2369ExtEntParceiro = new bool[] {false} ;
         A2050ExtEntChave = "";
         A2051ExtEntEstado = "";
         A2052ExtEntParametros = "";
         A2369ExtEntParceiro = "";
         // The seven arrays are ordered to match the buffer indexes used in getResults: key,
         // sequence, state, parameters and its null flag, then partner and its null flag.
         pr_default = new DataStoreProvider(context, new buscadadosentidade__default(),
            new Object[][] {
                new Object[] {
               P01BH2_A2050ExtEntChave, P01BH2_A2026ExtSeq, P01BH2_A2051ExtEntEstado, P01BH2_A2052ExtEntParametros, P01BH2_n2052ExtEntParametros, P01BH2_A2369ExtEntParceiro, P01BH2_n2369ExtEntParceiro
               }
            }
         );
      }

      private long AV8ExtSeq ;
      private long A2026ExtSeq ;
      private string AV10ExtEntEstado ;
      private string A2051ExtEntEstado ;
      private bool AV12isActiva ;
      /// <summary>
      /// These flags record whether the parameters and partner columns were NULL in the fetched
      /// row.
      /// </summary>
      private bool n2052ExtEntParametros ;
      private bool n2369ExtEntParceiro ;
      private string AV11ExtEntParametros ;
      private string AV13Exception ;
      private string A2052ExtEntParametros ;
      private string AV9ExtEntChave ;
      private string AV14ChaveParceiro ;
      private string A2050ExtEntChave ;
      private string A2369ExtEntParceiro ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.IGxDataStore dsDashboards;
      private GeneXus.Data.IGxDataStore dsLogs;
      private GeneXus.Data.IGxDataStore dsDefault;
      private string[] P01BH2_A2050ExtEntChave ;
      private long[] P01BH2_A2026ExtSeq ;
      private string[] P01BH2_A2051ExtEntEstado ;
      private string[] P01BH2_A2052ExtEntParametros ;
      private bool[] P01BH2_n2052ExtEntParametros ;
      private string[] P01BH2_A2369ExtEntParceiro ;
      private bool[] P01BH2_n2369ExtEntParceiro ;
      private string aP2_ExtEntParametros ;
      private bool aP3_isActiva ;
      private string aP4_ChaveParceiro ;
      private string aP5_Exception ;
   }

   public class buscadadosentidade__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The static definitions are built once, on the first getCursors call, and then reused by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01BH2;
            // The sequence is bound as a 64-bit integer of 10 digits and the key as NVarChar of
            // 200 characters.
            prmP01BH2 = new Object[] {
            new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
            new ParDef("@AV9ExtEntChave",GXType.NVarChar,200,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01BH2", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntParametros], [ExtEntParceiro] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BH2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The state column is read as a fixed one-character string, and the parameters
               // column as long text; each nullable column's null flag is stored right after its
               // value.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
         }
      }

      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
