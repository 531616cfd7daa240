/*
 * Gathers three values from the database, sends them to another procedure, and then runs two more
 * procedures depending on the result. The values are the partner key of the first company/product
 * row, the server of the first service row of type 2, and two parameter values. These are loaded
 * into one communication structure. ExecutePrivate runs the routines in a fixed order: S111 loads
 * the structure, S121 sends it through pnuc253 and receives a reply plus an exception flag, S131
 * passes the reply to pnuc625, and S141 calls pnuc522 only if pnuc625 reported a status change.
 * All state flows through instance fields, and pnuc251__default supplies the three single-row
 * queries that S111 reads through pr_default.
 */
using System;
using System.Drawing.Printing;
using System.Security.Cryptography.X509Certificates;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pnuc251 : GXProcedure
{
   /// <summary>
   /// Standalone entry point: creates its own context and loads the data stores itself, and sets
   /// IsMain so that cleanup also closes the connections.
   /// </summary>
   public pnuc251( )
   {
      /* Constructor for standalone use */
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDashboards = context.GetDataStore("Dashboards");
      dsLogs = context.GetDataStore("Logs");
      dsDefault = context.GetDataStore("Default");

      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Used when called from another program: it shares the caller's context, and with IsMain false
   /// the caller keeps ownership of the open connections.
   /// </summary>
   public pnuc251( IGxContext context )
   {
      this.context = context;
      IsMain = false;

      dsDashboards = context.GetDataStore("Dashboards");
      dsLogs = context.GetDataStore("Logs");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// initialize must run before ExecutePrivate because it creates pr_default and the one-element
   /// result buffers that S111 reads.
   /// </summary>
   public void execute( )
   {
      initialize();
      ExecutePrivate();
   }

   public void executeSubmit( )
   {
      SubmitImpl();
   }

   /// <summary>
   /// If pnuc252 reports the feature as inactive, nothing is read or sent and the procedure only
   /// cleans up.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      // GXt_boolean1 is a temporary that receives the out result before it is copied into
      // AV9isComunicacaoMgtAtiva.
      GXt_boolean1 = AV9isComunicacaoMgtAtiva;
      new GeneXus.Programs.pnuc252(context ).execute( out  GXt_boolean1) ;
      AV9isComunicacaoMgtAtiva = GXt_boolean1;
      if ( AV9isComunicacaoMgtAtiva )
      {
         S111 ();
         if (returnInSub) { cleanup(); return; }
         S121 ();
         if (returnInSub) { cleanup(); return; }
         // The reply is only processed when the send step reported no exception; otherwise the run
         // ends after S121.
         if ( ! AV20HouveException )
         {
            S131 ();
            if (returnInSub) { cleanup(); return; }
            // pnuc522 runs only when pnuc625 reported a status change, and it receives the
            // AV19Offline text produced by that same call.
            if ( AV17isHouveAlteracaoStatusDGI )
            {
               S141 ();
               if (returnInSub) { cleanup(); return; }
            }
         }
      }
      cleanup();
   }

   /// <summary>
   /// Fills AV14SDTComunicacionMigrate from three independent single-row reads; cursor indexes 0, 1
   /// and 2 match the order of the definitions in pnuc251__default.
   /// </summary>
   protected void S111( )
   {
      /* 'GET EMPRESA PRINCIPAL' Routine */
      returnInSub = false;
      /* Using cursor P00OW2 */
      pr_default.execute(0);
      // The loop ends when the cursor reports status 101 and the break keeps only the first row;
      // if the table has no rows, Pk keeps the default it was given in initialize.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A508EmpChaveParceiro = P00OW2_A508EmpChaveParceiro[0];
         A1EmpCodigo = P00OW2_A1EmpCodigo[0];
         A169ProCodigo = P00OW2_A169ProCodigo[0];
         AV14SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Pk = A508EmpChaveParceiro;
         /* Exit For each command. */
         if (true) break;
      }
      pr_default.close(0);
      /* 'GET DOMINIO' Routine */
      /* Using cursor P00OW3 */
      pr_default.execute(1);
      // Only rows with WsvTipo 2 are read, ordered by WsvCodigo, so Dominio is the server of the
      // lowest such code.
      while ( (pr_default.getStatus(1) != 101) )
      {
         A872WsvTipo = P00OW3_A872WsvTipo[0];
         n872WsvTipo = P00OW3_n872WsvTipo[0];
         A217WsvServidor = P00OW3_A217WsvServidor[0];
         A214WsvCodigo = P00OW3_A214WsvCodigo[0];
         AV14SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Dominio = A217WsvServidor;
         /* Exit For each command. */
         if (true) break;
      }
      pr_default.close(1);
      /* 'GET PARAMETRO DORRAVIA' Routine */
      /* Using cursor P00OW4 */
      pr_default.execute(2);
      // One row supplies two targets: the sync version goes into Datos and the identifier goes
      // into Encabezado.
      while ( (pr_default.getStatus(2) != 101) )
      {
         A1679ParVersaoSincInHouse = P00OW4_A1679ParVersaoSincInHouse[0];
         A1774ParIdentificadorDorraVia = P00OW4_A1774ParIdentificadorDorraVia[0];
         n1774ParIdentificadorDorraVia = P00OW4_n1774ParIdentificadorDorraVia[0];
         A224ParCodigo = P00OW4_A224ParCodigo[0];
         AV14SDTComunicacionMigrate.gxTpr_Datos.gxTpr_Parversaosincinhouse = A1679ParVersaoSincInHouse;
         AV14SDTComunicacionMigrate.gxTpr_Encabezado.gxTpr_Reqidinhouse = A1774ParIdentificadorDorraVia;
         /* Exit For each command. */
         if (true) break;
      }
      pr_default.close(2);
   }

   protected void S121( )
   {
      /* 'ENVIARMIGRATE' Routine */
      returnInSub = false;
      // The structure is passed by ref, so pnuc253 may modify it; the reply and the exception flag
      // come back in fields that S131 and ExecutePrivate read.
      new GeneXus.Programs.pnuc253(context ).execute( ref  AV14SDTComunicacionMigrate, out  AV16SDTComunicacionMigrateRetorno, out  AV20HouveException) ;
   }

   protected void S131( )
   {
      /* 'ATUALIZARSTATUSINVOICODGI' Routine */
      returnInSub = false;
      // The reply from pnuc253 is the input here, and the two outputs decide whether S141 runs and
      // what it receives.
      new GeneXus.Programs.pnuc625(context ).execute(  AV16SDTComunicacionMigrateRetorno, out  AV17isHouveAlteracaoStatusDGI, out  AV19Offline) ;
   }

   protected void S141( )
   {
      /* 'PNUC522' Routine */
      returnInSub = false;
      new GeneXus.Programs.pnuc522(context ).execute(  AV19Offline) ;
   }

   /// <summary>
   /// Cursors are always closed, but connections are closed only by the instance that created its
   /// own context.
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
      // Each buffer is a one-element array that getResults overwrites for every row fetched, and
      // the A fields copy element 0 from it.
      P00OW2_A508EmpChaveParceiro = new string[] {""} ;
      P00OW2_A1EmpCodigo = new long[1] ;
      P00OW2_A169ProCodigo = new long[1] ;
      A508EmpChaveParceiro = "";
      AV14SDTComunicacionMigrate = new GeneXus.Programs.SdtSDTComunicacionMigrate(context);
      P00OW3_A872WsvTipo = new short[1] ;
      P00OW3_n872WsvTipo = new bool[] {false} ;
      P00OW3_A217WsvServidor = new string[] {""} ;
      P00OW3_A214WsvCodigo = new long[1] ;
      A217WsvServidor = "";
      P00OW4_A1679ParVersaoSincInHouse = new long[1] ;
      P00OW4_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
      P00OW4_n1774ParIdentificadorDorraVia = new bool[] {false} ;
      P00OW4_A224ParCodigo = new long[1] ;
      A1774ParIdentificadorDorraVia = (Guid)(Guid.Empty);
      AV16SDTComunicacionMigrateRetorno = new GeneXus.Programs.SdtSDTComunicacionMigrateRetorno(context);
      AV19Offline = "";
      // Each inner array lists the buffers of one cursor in the same order that getResults writes
      // buf[0], buf[1] and so on; reordering either side would put values into arrays of the wrong
      // type.
      pr_default = new DataStoreProvider(context, new pnuc251__default(),
         new Object[][] {
             new Object[] {
            P00OW2_A508EmpChaveParceiro, P00OW2_A1EmpCodigo, P00OW2_A169ProCodigo
            }
            , new Object[] {
            P00OW3_A872WsvTipo, P00OW3_n872WsvTipo, P00OW3_A217WsvServidor, P00OW3_A214WsvCodigo
            }
            , new Object[] {
            P00OW4_A1679ParVersaoSincInHouse, P00OW4_A1774ParIdentificadorDorraVia, P00OW4_n1774ParIdentificadorDorraVia, P00OW4_A224ParCodigo
            }
         }
      );
   }

   private short A872WsvTipo ;
   private long A1EmpCodigo ;
   private long A169ProCodigo ;
   private long A214WsvCodigo ;
   private long A1679ParVersaoSincInHouse ;
   private long A224ParCodigo ;
   private bool AV9isComunicacaoMgtAtiva ;
   private bool GXt_boolean1 ;
   private bool returnInSub ;
   private bool AV20HouveException ;
   private bool AV17isHouveAlteracaoStatusDGI ;
   private bool n872WsvTipo ;
   private bool n1774ParIdentificadorDorraVia ;
   private string A508EmpChaveParceiro ;
   private string A217WsvServidor ;
   private string AV19Offline ;
   private Guid A1774ParIdentificadorDorraVia ;
   private IGxDataStore dsDashboards ;
   private IGxDataStore dsLogs ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P00OW2_A508EmpChaveParceiro ;
   private long[] P00OW2_A1EmpCodigo ;
   private long[] P00OW2_A169ProCodigo ;
   private GeneXus.Programs.SdtSDTComunicacionMigrate AV14SDTComunicacionMigrate ;
   private short[] P00OW3_A872WsvTipo ;
   private bool[] P00OW3_n872WsvTipo ;
   private string[] P00OW3_A217WsvServidor ;
   private long[] P00OW3_A214WsvCodigo ;
   private long[] P00OW4_A1679ParVersaoSincInHouse ;
   private Guid[] P00OW4_A1774ParIdentificadorDorraVia ;
   private bool[] P00OW4_n1774ParIdentificadorDorraVia ;
   private long[] P00OW4_A224ParCodigo ;
   private GeneXus.Programs.SdtSDTComunicacionMigrateRetorno AV16SDTComunicacionMigrateRetorno ;
}

public class pnuc251__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
     };
  }

  /// <summary>
  /// Static, so the definitions are built once and shared by every instance.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
    // Built lazily on the first call to getCursors; none of the three queries takes parameters, so
    // the parameter arrays are empty.
    if ( def == null )
    {
       Object[] prmP00OW2;
       prmP00OW2 = new Object[] {
       };
       Object[] prmP00OW3;
       prmP00OW3 = new Object[] {
       };
       Object[] prmP00OW4;
       prmP00OW4 = new Object[] {
       };
       // WITH (NOLOCK) lets SQL Server return uncommitted data, and TOP 1 with ORDER BY fixes
       // which single row each read returns.
       def = new CursorDef[] {
           new CursorDef("P00OW2", "SELECT TOP 1 [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW2,1, GxCacheFrequency.OFF ,false,true )
          ,new CursorDef("P00OW3", "SELECT TOP 1 [WsvTipo], [WsvServidor], [WsvCodigo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvTipo] = 2 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW3,1, GxCacheFrequency.OFF ,false,true )
          ,new CursorDef("P00OW4", "SELECT TOP 1 [ParVersaoSincInHouse], [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OW4,1, GxCacheFrequency.OFF ,false,true )
       };
    }
 }

 /// <summary>
 /// Column positions are 1-based and follow the SELECT list of the matching cursor.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          case 0 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             ((long[]) buf[2])[0] = rslt.getLong(3);
             return;
          // The null flag is taken for column 1 (WsvTipo) right after it is read.
          case 1 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((string[]) buf[2])[0] = rslt.getVarchar(2);
             ((long[]) buf[3])[0] = rslt.getLong(3);
             return;
          case 2 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((Guid[]) buf[1])[0] = rslt.getGuid(2);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((long[]) buf[3])[0] = rslt.getLong(3);
             return;
    }
 }

 /// <summary>
 /// No cursor here defines parameters, so the call is simply passed to the base implementation.
 /// </summary>
 void IDataStoreHelper.setParameters( int cursor ,
                                      IFieldSetter stmt ,
                                      Object[] parms )
 {
    base.setParameters(cursor, stmt, parms);
 }

}
}
