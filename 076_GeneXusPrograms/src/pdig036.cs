/*
 * Looks up a single receptor row in table NRECEPTORCE by the company RUC and the receptor code
 * taken from the input SDT, and copies its columns into a fresh output SDT. pdig036 drives the
 * run: execute stores the input, creates the output, then initialize allocates one-element buffer
 * arrays and binds them to a DataStoreProvider built over pdig036__default. executePrivate opens
 * cursor 0, reads at most one row, and then calls cleanup. pdig036__default holds the SQL text and
 * parameter definitions, and its getResults fills the shared buffers by position, so the order of
 * the arrays in initialize and the buf indices in getResults must stay aligned. When no row
 * matches, or an exception is caught, plog004 is called with a message and a distinct code.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Threading;
namespace GeneXus.Programs{
   public class pdig036 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain to
      /// true, which makes cleanup close the connections.
      /// </summary>
      public pdig036( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pdig036( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output object is created before initialize, and initialize never touches
      /// AV16SDTDIG036Saida, so the output survives it. When no row matches, the caller still
      /// receives this new object with only its default values set.
      /// </summary>
      public void execute( SdtSDTDIG036Entrada aP0_SDTDIG036Entrada ,
                           out SdtSDTDIG036Saida aP1_SDTDIG036Saida )
      {
         this.AV15SDTDIG036Entrada = aP0_SDTDIG036Entrada;
         this.AV16SDTDIG036Saida = new SdtSDTDIG036Saida(context) ;
         initialize();
         executePrivate();
         aP1_SDTDIG036Saida=this.AV16SDTDIG036Saida;
      }

      /// <summary>
      /// Passes the aP1_SDTDIG036Saida field as the out target and returns AV16SDTDIG036Saida,
      /// which execute assigned to that same field.
      /// </summary>
      public SdtSDTDIG036Saida executeUdp( SdtSDTDIG036Entrada aP0_SDTDIG036Entrada )
      {
         execute(aP0_SDTDIG036Entrada, out aP1_SDTDIG036Saida);
         return AV16SDTDIG036Saida ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread using a separate instance. That instance gets the
      /// input, a new output, and a context configured from this one through
      /// SetSubmitInitialConfig. The method returns without waiting for the queued work to finish.
      /// </summary>
      public void executeSubmit( SdtSDTDIG036Entrada aP0_SDTDIG036Entrada ,
                                 out SdtSDTDIG036Saida aP1_SDTDIG036Saida )
      {
         pdig036 objpdig036;
         objpdig036 = new pdig036();
         objpdig036.AV15SDTDIG036Entrada = aP0_SDTDIG036Entrada;
         objpdig036.AV16SDTDIG036Saida = new SdtSDTDIG036Saida(context) ;
         objpdig036.context.SetSubmitInitialConfig(context);
         objpdig036.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdig036);
         aP1_SDTDIG036Saida=this.AV16SDTDIG036Saida;
      }

      /// <summary>
      /// Worker callback: the state object is the pdig036 prepared by executeSubmit. Any exception
      /// is written with GXUtil.SaveToEventLog and then thrown again on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pdig036 stateInfoAsPdig036 = (pdig036)stateInfo;
            stateInfoAsPdig036.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Each exception inside the try is caught, turned into a plog004 entry with code 101, and
      /// not propagated, so cleanup runs afterwards in both the found and the not-found case.
      /// </summary>
      void executePrivate( )
      {
         // pnuc041 runs before the try block, so an exception it raises is not logged through
         // plog004 here.
         new pnuc041(context ).execute();
         try
         {
            // The company code is read first so that the catch block can pass it to plog004. If
            // reading the input throws earlier, AV10EmpCodigo keeps its prior value, which is 0 on
            // a new instance.
            AV10EmpCodigo = AV15SDTDIG036Entrada.gxTpr_Dados.gxTpr_Empcodigo;
            AV17EmpRuc = AV15SDTDIG036Entrada.gxTpr_Dados.gxTpr_Empruc;
            // Found flag: reset to 0 here and set to 1 only when the cursor yields a row; it
            // decides whether the not-found message is logged.
            AV20GXLvl17 = 0;
            /* Using cursor P00842 */
            pr_default.execute(0, new Object[] {AV17EmpRuc, AV15SDTDIG036Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo});
            // A status of 101 from the provider ends the loop. The unconditional break after the
            // first row means the body runs at most once, even if more rows matched.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the buffer slots that getResults filled for the current row. The paired
               // n-prefixed null flags are stored but are not consulted when the output is filled
               // below.
               A531CadRcpCodigo = P00842_A531CadRcpCodigo[0];
               A156EmpRuc = P00842_A156EmpRuc[0];
               A532CadRcpRazSocial = P00842_A532CadRcpRazSocial[0];
               A533CadRcpTipDoc = P00842_A533CadRcpTipDoc[0];
               n533CadRcpTipDoc = P00842_n533CadRcpTipDoc[0];
               A992CadRcpTipDocDsc = P00842_A992CadRcpTipDocDsc[0];
               n992CadRcpTipDocDsc = P00842_n992CadRcpTipDocDsc[0];
               A534CadRcpNroDocumento = P00842_A534CadRcpNroDocumento[0];
               n534CadRcpNroDocumento = P00842_n534CadRcpNroDocumento[0];
               A535CadRcpEndereco = P00842_A535CadRcpEndereco[0];
               n535CadRcpEndereco = P00842_n535CadRcpEndereco[0];
               A536CadRcpEmail = P00842_A536CadRcpEmail[0];
               n536CadRcpEmail = P00842_n536CadRcpEmail[0];
               A537CadRcpDepartamento = P00842_A537CadRcpDepartamento[0];
               n537CadRcpDepartamento = P00842_n537CadRcpDepartamento[0];
               A538CadRcpCodPostal = P00842_A538CadRcpCodPostal[0];
               n538CadRcpCodPostal = P00842_n538CadRcpCodPostal[0];
               A539CadRcpCodPais = P00842_A539CadRcpCodPais[0];
               n539CadRcpCodPais = P00842_n539CadRcpCodPais[0];
               A540CadRcpCidade = P00842_A540CadRcpCidade[0];
               n540CadRcpCidade = P00842_n540CadRcpCidade[0];
               A900CadRcpInfoAdicional = P00842_A900CadRcpInfoAdicional[0];
               n900CadRcpInfoAdicional = P00842_n900CadRcpInfoAdicional[0];
               A913CadRcpEndPais = P00842_A913CadRcpEndPais[0];
               n913CadRcpEndPais = P00842_n913CadRcpEndPais[0];
               A927CadRcpEndDstEntrega = P00842_A927CadRcpEndDstEntrega[0];
               n927CadRcpEndDstEntrega = P00842_n927CadRcpEndDstEntrega[0];
               A978CadRcpEmlArchivos = P00842_A978CadRcpEmlArchivos[0];
               n978CadRcpEmlArchivos = P00842_n978CadRcpEmlArchivos[0];
               AV20GXLvl17 = 1;
               AV16SDTDIG036Saida.gxTpr_Cadrcpcodigo = A531CadRcpCodigo;
               AV16SDTDIG036Saida.gxTpr_Cadrcprazsocial = A532CadRcpRazSocial;
               AV16SDTDIG036Saida.gxTpr_Cadrcptipdoc = A533CadRcpTipDoc;
               AV16SDTDIG036Saida.gxTpr_Cadrcptipdocdsc = A992CadRcpTipDocDsc;
               AV16SDTDIG036Saida.gxTpr_Cadrcpnrodocumento = A534CadRcpNroDocumento;
               AV16SDTDIG036Saida.gxTpr_Cadrcpendereco = A535CadRcpEndereco;
               AV16SDTDIG036Saida.gxTpr_Cadrcpemail = A536CadRcpEmail;
               AV16SDTDIG036Saida.gxTpr_Cadrcpdepartamento = A537CadRcpDepartamento;
               AV16SDTDIG036Saida.gxTpr_Cadrcpcodpostal = A538CadRcpCodPostal;
               AV16SDTDIG036Saida.gxTpr_Cadrcpcodpais = A539CadRcpCodPais;
               AV16SDTDIG036Saida.gxTpr_Cadrcpcidade = A540CadRcpCidade;
               AV16SDTDIG036Saida.gxTpr_Cadrcpinfoadicional = A900CadRcpInfoAdicional;
               AV16SDTDIG036Saida.gxTpr_Cadrcpendpais = A913CadRcpEndPais;
               AV16SDTDIG036Saida.gxTpr_Cadrcpenddstentrega = A927CadRcpEndDstEntrega;
               AV16SDTDIG036Saida.gxTpr_Cadrcpemlarchivos = A978CadRcpEmlArchivos;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed whether or not a row was read, before the found flag is checked.
            pr_default.close(0);
            if ( AV20GXLvl17 == 0 )
            {
               // The receptor code is formatted with StringUtil.Str at length 10 with 0 decimals.
               // For code 42, the message is "Receptor de código " + Str(42,10,0) + " No
               // encontrado".
               AV9ErrorDsc = "Receptor de código " + StringUtil.Str( (decimal)(AV15SDTDIG036Entrada.gxTpr_Dados.gxTpr_Cadrcpcodigo), 10, 0) + " No encontrado";
               // Not-found case: code 901. The catch block below uses 101 with the same other
               // arguments: company code, 12, message, program name and 1.
               new plog004(context ).execute( AV10EmpCodigo,  12,  901,  AV9ErrorDsc,  AV21Pgmname,  1) ;
            }
         }
         catch ( Exception e )
         {
            // Only the exception message is kept; the exception itself is not rethrown.
            AV9ErrorDsc = e.Message;
            new plog004(context ).execute( AV10EmpCodigo,  12,  101,  AV9ErrorDsc,  AV21Pgmname,  1) ;
         }
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has an empty body. Connections are closed only for the standalone
      /// instance (IsMain), and exitApplication is called either way.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it creates the buffers and pr_default that the
      /// cursor uses; execute and executeSubmit both call it first. Strings start as "" and numeric
      /// buffers as zero.
      /// </summary>
      public override void initialize( )
      {
         AV17EmpRuc = "";
         scmdbuf = "";
         P00842_A531CadRcpCodigo = new long[1] ;
         P00842_A156EmpRuc = new string[] {""} ;
         P00842_A532CadRcpRazSocial = new string[] {""} ;
         P00842_A533CadRcpTipDoc = new short[1] ;
         P00842_n533CadRcpTipDoc = new bool[] {false} ;
         P00842_A992CadRcpTipDocDsc = new string[] {""} ;
         P00842_n992CadRcpTipDocDsc = new bool[] {false} ;
         P00842_A534CadRcpNroDocumento = new string[] {""} ;
         P00842_n534CadRcpNroDocumento = new bool[] {false} ;
         P00842_A535CadRcpEndereco = new string[] {""} ;
         P00842_n535CadRcpEndereco = new bool[] {false} ;
         P00842_A536CadRcpEmail = new string[] {""} ;
         P00842_n536CadRcpEmail = new bool[] {false} ;
         P00842_A537CadRcpDepartamento = new string[] {""} ;
         P00842_n537CadRcpDepartamento = new bool[] {false} ;
         P00842_A538CadRcpCodPostal = new int[1] ;
         P00842_n538CadRcpCodPostal = new bool[] {false} ;
         P00842_A539CadRcpCodPais = new string[] {""} ;
         P00842_n539CadRcpCodPais = new bool[] {false} ;
         P00842_A540CadRcpCidade = new string[] {""} ;
         P00842_n540CadRcpCidade = new bool[] {false} ;
         P00842_A900CadRcpInfoAdicional = new string[] {""} ;
         P00842_n900CadRcpInfoAdicional = new bool[] {false} ;
         P00842_A913CadRcpEndPais = new string[] {""} ;
         P00842_n913CadRcpEndPais = new bool[] {false} ;
         P00842_A927CadRcpEndDstEntrega = new string[] {""} ;
         P00842_n927CadRcpEndDstEntrega = new bool[] {false} ;
         P00842_A978CadRcpEmlArchivos = new short[1] ;
         P00842_n978CadRcpEmlArchivos = new bool[] {false} ;
         A156EmpRuc = "";
         A532CadRcpRazSocial = "";
         A992CadRcpTipDocDsc = "";
         A534CadRcpNroDocumento = "";
         A535CadRcpEndereco = "";
         A536CadRcpEmail = "";
         A537CadRcpDepartamento = "";
         A539CadRcpCodPais = "";
         A540CadRcpCidade = "";
         A900CadRcpInfoAdicional = "";
         A913CadRcpEndPais = "";
         A927CadRcpEndDstEntrega = "";
         AV9ErrorDsc = "";
         AV21Pgmname = "";
         // The inner Object[] at index 0 belongs to cursor 0. Its element order defines the buf
         // indices used in getResults; for example, buf[4] is P00842_n533CadRcpTipDoc, the null
         // flag for column 4. Inserting or reordering an element here shifts every later index.
         pr_default = new DataStoreProvider(context, new pdig036__default(),
            new Object[][] {
                new Object[] {
               P00842_A531CadRcpCodigo, P00842_A156EmpRuc, P00842_A532CadRcpRazSocial, P00842_A533CadRcpTipDoc, P00842_n533CadRcpTipDoc, P00842_A992CadRcpTipDocDsc, P00842_n992CadRcpTipDocDsc, P00842_A534CadRcpNroDocumento, P00842_n534CadRcpNroDocumento, P00842_A535CadRcpEndereco,
               P00842_n535CadRcpEndereco, P00842_A536CadRcpEmail, P00842_n536CadRcpEmail, P00842_A537CadRcpDepartamento, P00842_n537CadRcpDepartamento, P00842_A538CadRcpCodPostal, P00842_n538CadRcpCodPostal, P00842_A539CadRcpCodPais, P00842_n539CadRcpCodPais, P00842_A540CadRcpCidade,
               P00842_n540CadRcpCidade, P00842_A900CadRcpInfoAdicional, P00842_n900CadRcpInfoAdicional, P00842_A913CadRcpEndPais, P00842_n913CadRcpEndPais, P00842_A927CadRcpEndDstEntrega, P00842_n927CadRcpEndDstEntrega, P00842_A978CadRcpEmlArchivos, P00842_n978CadRcpEmlArchivos
               }
            }
         );
         // Program name passed to plog004 in both logging paths.
         AV21Pgmname = "PDIG036";
         AV21Pgmname = "PDIG036";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flag for the single-row read: 0 = no row, 1 = row read.
      /// </summary>
      private short AV20GXLvl17 ;
      /// <summary>
      /// A-prefixed fields hold the current row's column values; the matching n-prefixed booleans
      /// record whether that column was NULL.
      /// </summary>
      private short A533CadRcpTipDoc ;
      private short A978CadRcpEmlArchivos ;
      private int A538CadRcpCodPostal ;
      private long AV10EmpCodigo ;
      private long A531CadRcpCodigo ;
      private string AV17EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A539CadRcpCodPais ;
      private string AV21Pgmname ;
      private bool n533CadRcpTipDoc ;
      private bool n992CadRcpTipDocDsc ;
      private bool n534CadRcpNroDocumento ;
      private bool n535CadRcpEndereco ;
      private bool n536CadRcpEmail ;
      private bool n537CadRcpDepartamento ;
      private bool n538CadRcpCodPostal ;
      private bool n539CadRcpCodPais ;
      private bool n540CadRcpCidade ;
      private bool n900CadRcpInfoAdicional ;
      private bool n913CadRcpEndPais ;
      private bool n927CadRcpEndDstEntrega ;
      private bool n978CadRcpEmlArchivos ;
      private string A532CadRcpRazSocial ;
      private string A992CadRcpTipDocDsc ;
      private string A534CadRcpNroDocumento ;
      private string A535CadRcpEndereco ;
      private string A536CadRcpEmail ;
      private string A537CadRcpDepartamento ;
      private string A540CadRcpCidade ;
      private string A900CadRcpInfoAdicional ;
      private string A913CadRcpEndPais ;
      private string A927CadRcpEndDstEntrega ;
      private string AV9ErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers shared with the data store provider. getResults writes slot [0] of
      /// each, and executePrivate reads it back.
      /// </summary>
      private long[] P00842_A531CadRcpCodigo ;
      private string[] P00842_A156EmpRuc ;
      private string[] P00842_A532CadRcpRazSocial ;
      private short[] P00842_A533CadRcpTipDoc ;
      private bool[] P00842_n533CadRcpTipDoc ;
      private string[] P00842_A992CadRcpTipDocDsc ;
      private bool[] P00842_n992CadRcpTipDocDsc ;
      private string[] P00842_A534CadRcpNroDocumento ;
      private bool[] P00842_n534CadRcpNroDocumento ;
      private string[] P00842_A535CadRcpEndereco ;
      private bool[] P00842_n535CadRcpEndereco ;
      private string[] P00842_A536CadRcpEmail ;
      private bool[] P00842_n536CadRcpEmail ;
      private string[] P00842_A537CadRcpDepartamento ;
      private bool[] P00842_n537CadRcpDepartamento ;
      private int[] P00842_A538CadRcpCodPostal ;
      private bool[] P00842_n538CadRcpCodPostal ;
      private string[] P00842_A539CadRcpCodPais ;
      private bool[] P00842_n539CadRcpCodPais ;
      private string[] P00842_A540CadRcpCidade ;
      private bool[] P00842_n540CadRcpCidade ;
      private string[] P00842_A900CadRcpInfoAdicional ;
      private bool[] P00842_n900CadRcpInfoAdicional ;
      private string[] P00842_A913CadRcpEndPais ;
      private bool[] P00842_n913CadRcpEndPais ;
      private string[] P00842_A927CadRcpEndDstEntrega ;
      private bool[] P00842_n927CadRcpEndDstEntrega ;
      private short[] P00842_A978CadRcpEmlArchivos ;
      private bool[] P00842_n978CadRcpEmlArchivos ;
      /// <summary>
      /// Out-parameter target used by executeUdp so that it can call execute.
      /// </summary>
      private SdtSDTDIG036Saida aP1_SDTDIG036Saida ;
      private SdtSDTDIG036Entrada AV15SDTDIG036Entrada ;
      private SdtSDTDIG036Saida AV16SDTDIG036Saida ;
   }

   /// <summary>
   /// Data-access helper for pdig036: supplies the cursor definitions and maps result columns into
   /// the buffers that pdig036 registered.
   /// </summary>
   public class pdig036__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and wraps def[0] in a ForEachCursor. Its position 0 is
      /// the cursor number that executePrivate passes to execute, getStatus and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     /// <summary>
     /// Static, so it is shared by all instances and built lazily on the first getCursors call.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           // Parameter order matches the values passed in executePrivate: first the RUC as VarChar
           // of length 15, then the receptor code as Int64 of length 10.
           Object[] prmP00842;
           prmP00842 = new Object[] {
           new ParDef("AV17EmpRuc",GXType.VarChar,15,0) ,
           new ParDef("AV15SDTDIG036Entrada__Dados__Cadrcpcodigo",GXType.Int64,10,0)
           };
           // Filters on both EmpRuc and CadRcpCodigo. WITH (NOLOCK) is a SQL Server hint that
           // reads without shared locks, so rows from uncommitted transactions can be returned.
           // OPTION (FAST 1) asks the optimizer to favour returning the first row quickly, which
           // fits the single-row read in pdig036.
           def= new CursorDef[] {
               new CursorDef("P00842", "SELECT [CadRcpCodigo], [EmpRuc], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpTipDocDsc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos] FROM [NRECEPTORCE] WITH (NOLOCK) WHERE ([EmpRuc] = @AV17EmpRuc and [CadRcpCodigo] = @AV15SDTDIG036Entrada__Dados__Cadrcpcodigo) ORDER BY [CadRcpCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP00842,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column numbers are 1-based in SELECT order. Each wasNull call directly follows the getter
      /// of the column it reports on, so moving a getter away from its wasNull would attach the
      /// flag to the wrong column. The getString lengths (15, 40, 20, 3, 80) are the widths
      /// requested for those columns. CadRcpInfoAdicional and CadRcpEndPais (columns 13 and 14) are
      /// read with getLongVarchar.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getString(5, 40);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((string[]) buf[7])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((string[]) buf[9])[0] = rslt.getString(7, 40);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((string[]) buf[11])[0] = rslt.getString(8, 40);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((string[]) buf[13])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[14])[0] = rslt.wasNull();
                  ((int[]) buf[15])[0] = rslt.getInt(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull();
                  ((string[]) buf[17])[0] = rslt.getString(11, 3);
                  ((bool[]) buf[18])[0] = rslt.wasNull();
                  ((string[]) buf[19])[0] = rslt.getString(12, 20);
                  ((bool[]) buf[20])[0] = rslt.wasNull();
                  ((string[]) buf[21])[0] = rslt.getLongVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull();
                  ((string[]) buf[23])[0] = rslt.getLongVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull();
                  ((string[]) buf[25])[0] = rslt.getString(15, 80);
                  ((bool[]) buf[26])[0] = rslt.wasNull();
                  ((short[]) buf[27])[0] = rslt.getShort(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull();
                  // Cursor 0 is the only case handled; any other cursor number leaves buf
                  // untouched.
                  break;
         }
      }

   }

}
