/*
 * Finds the next free document number for one RUC, type and series inside a numbering range. The
 * caller passes the last number used and the range bounds. ExecutePrivate picks a starting
 * candidate, then walks the stored numbers upward from that candidate in ascending order, stepping
 * past each one already taken until it reaches a gap. initialize must run before ExecutePrivate,
 * because it creates the one-row buffers and the data store provider that the cursor defined in
 * pcae012__default fills row by row. The result is 0 when the candidate goes past the range end.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Images.Zebra;
using GeneXus.IO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WrapperComm;
using GeneXus.WrapperWrite;
using GeneXus.XML;
using GeneXus.XML.Workbook;
using System;
using System.Net.Mail;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public class pcae012 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public pcae012( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false stops
      /// cleanup from closing connections the caller still owns.
      /// </summary>
      public pcae012( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public pcae012( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Synchronous entry point: copies the inputs into fields, resets the result, prepares
      /// buffers and cursor through initialize, runs the search and hands back the next number, or
      /// 0 when the range is used up.
      /// </summary>
      public void execute( long aP0_CAESeq ,
                           long aP1_FxaCodigo ,
                           string aP2_EmpRUC ,
                           short aP3_CFETipo ,
                           string aP4_CFESerie ,
                           int aP5_CFENumero ,
                           int aP6_EmpCAENroIni ,
                           int aP7_EmpCAENroFim ,
                           out int aP8_EmpCAEProxNumUtilizar )
      {
         this.AV9CAESeq = aP0_CAESeq;
         this.AV19FxaCodigo = aP1_FxaCodigo;
         this.AV18EmpRUC = aP2_EmpRUC;
         this.AV13CFETipo = aP3_CFETipo;
         this.AV12CFESerie = aP4_CFESerie;
         this.AV10CFENumero = aP5_CFENumero;
         this.AV17EmpCAENroIni = aP6_EmpCAENroIni;
         this.AV14EmpCAENroFim = aP7_EmpCAENroFim;
         this.AV15EmpCAEProxNumUtilizar = 0 ;
         initialize();
         ExecutePrivate();
         aP8_EmpCAEProxNumUtilizar=this.AV15EmpCAEProxNumUtilizar;
      }

      /// <summary>
      /// Same as execute but returns the next number directly; the out value is written to a field.
      /// </summary>
      public int executeUdp( long aP0_CAESeq ,
                             long aP1_FxaCodigo ,
                             string aP2_EmpRUC ,
                             short aP3_CFETipo ,
                             string aP4_CFESerie ,
                             int aP5_CFENumero ,
                             int aP6_EmpCAENroIni ,
                             int aP7_EmpCAENroFim )
      {
         execute(aP0_CAESeq, aP1_FxaCodigo, aP2_EmpRUC, aP3_CFETipo, aP4_CFESerie, aP5_CFENumero, aP6_EmpCAENroIni, aP7_EmpCAENroFim, out aP8_EmpCAEProxNumUtilizar);
         return AV15EmpCAEProxNumUtilizar ;
      }

      /// <summary>
      /// Stores the inputs and hands the run to SubmitImpl instead of calling initialize and
      /// ExecutePrivate here; the out value is read straight after that call returns.
      /// </summary>
      public void executeSubmit( long aP0_CAESeq ,
                                 long aP1_FxaCodigo ,
                                 string aP2_EmpRUC ,
                                 short aP3_CFETipo ,
                                 string aP4_CFESerie ,
                                 int aP5_CFENumero ,
                                 int aP6_EmpCAENroIni ,
                                 int aP7_EmpCAENroFim ,
                                 out int aP8_EmpCAEProxNumUtilizar )
      {
         this.AV9CAESeq = aP0_CAESeq;
         this.AV19FxaCodigo = aP1_FxaCodigo;
         this.AV18EmpRUC = aP2_EmpRUC;
         this.AV13CFETipo = aP3_CFETipo;
         this.AV12CFESerie = aP4_CFESerie;
         this.AV10CFENumero = aP5_CFENumero;
         this.AV17EmpCAENroIni = aP6_EmpCAENroIni;
         this.AV14EmpCAENroFim = aP7_EmpCAENroFim;
         this.AV15EmpCAEProxNumUtilizar = 0 ;
         SubmitImpl();
         aP8_EmpCAEProxNumUtilizar=this.AV15EmpCAEProxNumUtilizar;
      }

      protected override void ExecutePrivate( )
      {
         // Starts one past the last number used; a last number below the range start means
         // numbering begins at the range start. Example: last 0 and start 5 give 1 first, then 5.
         AV15EmpCAEProxNumUtilizar = (int)(AV10CFENumero+1) ;
         if ( AV10CFENumero < AV17EmpCAENroIni )
         {
            AV15EmpCAEProxNumUtilizar = AV17EmpCAENroIni ;
         }
         /* Using cursor P00AI2 */
         pr_default.execute(0, new Object[] {AV18EmpRUC, AV13CFETipo, AV12CFESerie, AV15EmpCAEProxNumUtilizar, AV14EmpCAENroFim});
         // The cursor returns rows for this RUC, type and series with numbers from the candidate
         // up to the range end, sorted by number; status 101 means no rows remain. Because the
         // rows come in ascending order and the candidate only rises, each row at or below the
         // candidate marks it as taken and pushes it up by one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A28CFENumero = P00AI2_A28CFENumero[0];
            A27CFESerie = P00AI2_A27CFESerie[0];
            A26CFEtipo = P00AI2_A26CFEtipo[0];
            A446CFEEmpRuc = P00AI2_A446CFEEmpRuc[0];
            A1EmpCodigo = P00AI2_A1EmpCodigo[0];
            OV15EmpCAEProxNumUtilizar = AV15EmpCAEProxNumUtilizar;
            // Example: last 10 with range 1 to 20 gives candidate 11; rows 11 and 12 raise it to
            // 13, and row 14 is above 13, so 13 is free and the loop stops.
            if ( A28CFENumero <= AV15EmpCAEProxNumUtilizar )
            {
               AV15EmpCAEProxNumUtilizar = (int)(AV15EmpCAEProxNumUtilizar+1) ;
            }
            else
            {
               if (true) break;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // A candidate past the range end means every number up to the end is taken, so 0 signals
         // that no number is left. Example: range end 20 with rows 11 to 20 present pushes the
         // candidate to 21, which gives 0.
         if ( AV15EmpCAEProxNumUtilizar > AV14EmpCAENroFim )
         {
            AV15EmpCAEProxNumUtilizar = 0 ;
         }
         // Ends the run by releasing cursors and, for a standalone call, the connections.
         this.cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one-element arrays that receive each fetched row's columns and binds them, in
      /// column order, to cursor 0 of the provider built from pcae012__default.
      /// </summary>
      public override void initialize( )
      {
         AV15EmpCAEProxNumUtilizar = 0 ;
         P00AI2_A28CFENumero = new int[1] ;
         P00AI2_A27CFESerie = new string[] {""} ;
         P00AI2_A26CFEtipo = new short[1] ;
         P00AI2_A446CFEEmpRuc = new string[] {""} ;
         P00AI2_A1EmpCodigo = new long[1] ;
         A27CFESerie = "";
         A446CFEEmpRuc = "";
         pr_default = new DataStoreProvider(context, new pcae012__default(),
            new Object[][] {
                new Object[] {
               P00AI2_A28CFENumero, P00AI2_A27CFESerie, P00AI2_A26CFEtipo, P00AI2_A446CFEEmpRuc, P00AI2_A1EmpCodigo
               }
            }
         );
      }

      private short AV13CFETipo ;
      private short A26CFEtipo ;
      private int AV10CFENumero ;
      private int AV17EmpCAENroIni ;
      private int AV14EmpCAENroFim ;
      private int AV15EmpCAEProxNumUtilizar ;
      private int A28CFENumero ;
      private int OV15EmpCAEProxNumUtilizar ;
      private long AV9CAESeq ;
      private long AV19FxaCodigo ;
      private long A1EmpCodigo ;
      private string AV18EmpRUC ;
      private string A446CFEEmpRuc ;
      private string AV12CFESerie ;
      private string A27CFESerie ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00AI2_A28CFENumero ;
      private string[] P00AI2_A27CFESerie ;
      private short[] P00AI2_A26CFEtipo ;
      private string[] P00AI2_A446CFEEmpRuc ;
      private long[] P00AI2_A1EmpCodigo ;
      private int aP8_EmpCAEProxNumUtilizar ;
   }

   /// <summary>
   /// Describes the single query used by pcae012 and copies its result columns into the caller's
   /// buffers.
   /// </summary>
   public class pcae012__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the cursor definitions once and keeps them in a static field shared by all
      /// instances. The query reads without locks. Its parameters follow the order of the values
      /// passed to execute in pcae012: RUC as a 12-character fixed string, type, 2-character
      /// series, then the lower and upper number bounds.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AI2;
            prmP00AI2 = new Object[] {
            new ParDef("@AV18EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV13CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV12CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV15EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@AV14EmpCAENroFim",GXType.Int32,7,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00AI2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV18EmpRUC and [CFEtipo] = @AV13CFETipo and [CFESerie] = @AV12CFESerie and [CFENumero] >= @AV15EmpCAEProxNumUtilizar) AND ([CFENumero] <= @AV14EmpCAENroFim) ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AI2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers by position: number, series, type, RUC read as a
      /// 12-character string, and company code.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
