/*
 * Decrements an encrypted counter on one matching stored row, and fetches an external IP address
 * from a configured web service. In pnuc400, execute copies eight filter arguments into fields.
 * ExecutePrivate then scans cursor 0 with year, month, RUC, branch code and partner key, and
 * decrypts each row's origin, type and quantity with pnuc397 using that row's salt. The first row
 * whose decrypted origin and type match the arguments, and whose quantity is not one, gets its
 * quantity minus one re-encrypted and written back. In pnuc404, ExecutePrivate takes host,
 * protocol, port and base URL from the first row of cursor 0, issues a GET and reads the ip field
 * of the JSON reply, reporting gaps or exceptions as error text.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Mail;
using GeneXus.Mail.Fields;
using GeneXus.Mail.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   /// <summary>
   /// Scans rows matching period, RUC, branch and partner key and decrements the encrypted quantity
   /// of the first row whose decrypted origin and type match the arguments; rows holding quantity
   /// one are handed to cursor 1 instead.
   /// </summary>
   public class pnuc400 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the Logs and Default data stores;
      /// IsMain true makes cleanup close the connections afterwards.
      /// </summary>
      public pnuc400( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain false leaves the connections open for
      /// the caller to close.
      /// </summary>
      public pnuc400( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the filters into fields, creates the cursor buffers through initialize, then runs
      /// the scan inline; initialize must come first because it creates pr_default.
      /// </summary>
      public void execute( short aP0_TCoAno ,
                           short aP1_TCoMes ,
                           string aP2_TCoRUC ,
                           short aP3_TCoCodDGISucursal ,
                           string aP4_OrigemComprovante ,
                           short aP5_TpComprovante ,
                           string aP6_TCoChaveParceiro ,
                           string aP7_TCoModComercial )
      {
         this.AV8TCoAno = aP0_TCoAno;
         this.AV9TCoMes = aP1_TCoMes;
         this.AV10TCoRUC = aP2_TCoRUC;
         this.AV11TCoCodDGISucursal = aP3_TCoCodDGISucursal;
         this.AV18OrigemComprovante = aP4_OrigemComprovante;
         this.AV19TpComprovante = aP5_TpComprovante;
         this.AV32TCoChaveParceiro = aP6_TCoChaveParceiro;
         this.AV31TCoModComercial = aP7_TCoModComercial;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Same parameter capture as execute, but hands execution to SubmitImpl instead of calling
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( short aP0_TCoAno ,
                                 short aP1_TCoMes ,
                                 string aP2_TCoRUC ,
                                 short aP3_TCoCodDGISucursal ,
                                 string aP4_OrigemComprovante ,
                                 short aP5_TpComprovante ,
                                 string aP6_TCoChaveParceiro ,
                                 string aP7_TCoModComercial )
      {
         this.AV8TCoAno = aP0_TCoAno;
         this.AV9TCoMes = aP1_TCoMes;
         this.AV10TCoRUC = aP2_TCoRUC;
         this.AV11TCoCodDGISucursal = aP3_TCoCodDGISucursal;
         this.AV18OrigemComprovante = aP4_OrigemComprovante;
         this.AV19TpComprovante = aP5_TpComprovante;
         this.AV32TCoChaveParceiro = aP6_TCoChaveParceiro;
         this.AV31TCoModComercial = aP7_TCoModComercial;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Stays false until a row is decremented, and it is the only thing that ends the scan
         // before end of data.
         AV26EncontrouRegistro = false;
         /* Using cursor P00YZ2 */
         pr_default.execute(0, new Object[] {AV8TCoAno, AV9TCoMes, AV10TCoRUC, AV11TCoCodDGISucursal, AV32TCoChaveParceiro});
         // Runs until cursor 0 reports status 101, its end-of-data status; each pass reads the
         // current row from the one-element buffers the provider fills.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2220TCoChaveParceiro = P00YZ2_A2220TCoChaveParceiro[0];
            n2220TCoChaveParceiro = P00YZ2_n2220TCoChaveParceiro[0];
            A1394TCoCodDGISucursal = P00YZ2_A1394TCoCodDGISucursal[0];
            n1394TCoCodDGISucursal = P00YZ2_n1394TCoCodDGISucursal[0];
            A1393TCoRUC = P00YZ2_A1393TCoRUC[0];
            n1393TCoRUC = P00YZ2_n1393TCoRUC[0];
            A1392TCoMes = P00YZ2_A1392TCoMes[0];
            n1392TCoMes = P00YZ2_n1392TCoMes[0];
            A1391TCoAno = P00YZ2_A1391TCoAno[0];
            n1391TCoAno = P00YZ2_n1391TCoAno[0];
            A2221TCoModComercial = P00YZ2_A2221TCoModComercial[0];
            n2221TCoModComercial = P00YZ2_n2221TCoModComercial[0];
            A1695TCoSal = P00YZ2_A1695TCoSal[0];
            n1695TCoSal = P00YZ2_n1695TCoSal[0];
            A1395TCoOrigem = P00YZ2_A1395TCoOrigem[0];
            n1395TCoOrigem = P00YZ2_n1395TCoOrigem[0];
            A1396TCoTipo = P00YZ2_A1396TCoTipo[0];
            n1396TCoTipo = P00YZ2_n1396TCoTipo[0];
            A1397TCoCantidad = P00YZ2_A1397TCoCantidad[0];
            n1397TCoCantidad = P00YZ2_n1397TCoCantidad[0];
            A1696TCoDadosIntegros = P00YZ2_A1696TCoDadosIntegros[0];
            A1390TCoSequencial = P00YZ2_A1390TCoSequencial[0];
            // The caller's commercial mode replaces the stored value on every visited row, and
            // both update cursors write it back with its null flag cleared.
            A2221TCoModComercial = AV31TCoModComercial;
            n2221TCoModComercial = false;
            AV15Salt = A1695TCoSal;
            // Each encrypted column is decrypted with the row's own salt; the second out value
            // tells whether that column's stored text passed the integrity check.
            new pnuc397(context ).gxep_sdecrypt( AV15Salt,  A1395TCoOrigem,  out  AV16DecryptedValue,  out  AV28DadosIntegrosOrigem) ;
            AV20BD_OrigemComprovante = AV16DecryptedValue;
            AV24FiltroOrigemValido = false;
            if ( StringUtil.StrCmp(AV20BD_OrigemComprovante, AV18OrigemComprovante) == 0 )
            {
               AV24FiltroOrigemValido = true;
            }
            new pnuc397(context ).gxep_sdecrypt( AV15Salt,  A1396TCoTipo,  out  AV16DecryptedValue,  out  AV29DadosIntegrosTpComp) ;
            // For origin "P" the type argument is ignored and only a decrypted type of "0"
            // qualifies; other origins compare the decrypted text as a number, e.g. "3" becomes 3
            // and matches a type argument of 3.
            if ( StringUtil.StrCmp(AV18OrigemComprovante, "P") == 0 )
            {
               AV25FiltroTpComValido = false;
               if ( StringUtil.StrCmp(AV16DecryptedValue, "0") == 0 )
               {
                  AV25FiltroTpComValido = true;
               }
            }
            else
            {
               AV21BD_TpComprovante = (short)(NumberUtil.Val( AV16DecryptedValue, "."));
               AV25FiltroTpComValido = false;
               if ( AV21BD_TpComprovante == AV19TpComprovante )
               {
                  AV25FiltroTpComValido = true;
               }
            }
            if ( AV24FiltroOrigemValido && AV25FiltroTpComValido )
            {
               new pnuc397(context ).gxep_sdecrypt( AV15Salt,  A1397TCoCantidad,  out  AV16DecryptedValue,  out  AV30DadosIntegrosCant) ;
               AV22Quantidade = (long)(NumberUtil.Val( AV16DecryptedValue, "."));
               // Exactly one sends the row's sequence number to cursor 1; any other value, zero
               // included, is decremented in place.
               if ( AV22Quantidade == 1 )
               {
                  /* Using cursor P00YZ3 */
                  pr_default.execute(1, new Object[] {A1390TCoSequencial});
                  pr_default.close(1);
                  // Marks the TNUC029 cache as changed after the cursor-1 call; this branch leaves
                  // EncontrouRegistro false, so the row still goes through the cursor-3 update and
                  // the scan moves on.
                  pr_default.SmartCacheProvider.SetUpdated("TNUC029");
               }
               else
               {
                  // Example: decrypted "5" becomes 4, Str formats it in an 18-wide field with no
                  // decimals, Trim gives "4", and that text is re-encrypted with the same salt
                  // before replacing the stored quantity.
                  AV22Quantidade = (long)(AV22Quantidade-1);
                  new pnuc397(context ).gxep_sencrypt( AV15Salt,  StringUtil.Trim( StringUtil.Str( (decimal)(AV22Quantidade), 18, 0)),  out  AV23EncryptedValue) ;
                  A1397TCoCantidad = AV23EncryptedValue;
                  n1397TCoCantidad = false;
                  AV26EncontrouRegistro = true;
                  // A quantity that failed its integrity check clears the row's integrity flag; a
                  // passing check leaves the flag as it was read.
                  if ( ! AV30DadosIntegrosCant )
                  {
                     A1696TCoDadosIntegros = false;
                  }
               }
            }
            // Origin or type integrity failures clear the flag on every visited row, whether or
            // not it matched the filters.
            if ( ! AV28DadosIntegrosOrigem || ! AV29DadosIntegrosTpComp )
            {
               A1696TCoDadosIntegros = false;
            }
            // The first decremented row is written through cursor 2 and the scan stops there, so
            // at most one row is decremented per call.
            if ( AV26EncontrouRegistro )
            {
               /* Using cursor P00YZ4 */
               pr_default.execute(2, new Object[] {n2221TCoModComercial, A2221TCoModComercial, n1397TCoCantidad, A1397TCoCantidad, A1696TCoDadosIntegros, A1390TCoSequencial});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TNUC029");
               if (true) break;
            }
            /* Using cursor P00YZ5 */
            pr_default.execute(3, new Object[] {n2221TCoModComercial, A2221TCoModComercial, n1397TCoCantidad, A1397TCoCantidad, A1696TCoDadosIntegros, A1390TCoSequencial});
            // Rows that were not decremented, including those sent to cursor 1, are written
            // through cursor 3 with the same values, so the mode and integrity flag still reach
            // them; readNext then advances cursor 0.
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TNUC029");
            pr_default.readNext(0);
         }
         // Closes the scan cursor whether the loop ended at end of data or through the break.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the pending changes through pr_default before cursors are closed; connections
         // close only for a standalone instance.
         context.CommitDataStores( "pnuc400", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates a one-element buffer and null flag for each column of cursor 0 and registers
      /// them with the provider in that cursor's column order; cursors 1 to 3 get empty buffer
      /// lists because nothing is read back from them.
      /// </summary>
      public override void initialize( )
      {
         P00YZ2_A2220TCoChaveParceiro = new string[] {""} ;
         P00YZ2_n2220TCoChaveParceiro = new bool[] {false} ;
         P00YZ2_A1394TCoCodDGISucursal = new short[1] ;
         P00YZ2_n1394TCoCodDGISucursal = new bool[] {false} ;
         P00YZ2_A1393TCoRUC = new string[] {""} ;
         P00YZ2_n1393TCoRUC = new bool[] {false} ;
         P00YZ2_A1392TCoMes = new short[1] ;
         P00YZ2_n1392TCoMes = new bool[] {false} ;
         P00YZ2_A1391TCoAno = new short[1] ;
         P00YZ2_n1391TCoAno = new bool[] {false} ;
         P00YZ2_A2221TCoModComercial = new string[] {""} ;
         P00YZ2_n2221TCoModComercial = new bool[] {false} ;
         P00YZ2_A1695TCoSal = new string[] {""} ;
         P00YZ2_n1695TCoSal = new bool[] {false} ;
         P00YZ2_A1395TCoOrigem = new string[] {""} ;
         P00YZ2_n1395TCoOrigem = new bool[] {false} ;
         P00YZ2_A1396TCoTipo = new string[] {""} ;
         P00YZ2_n1396TCoTipo = new bool[] {false} ;
         P00YZ2_A1397TCoCantidad = new string[] {""} ;
         P00YZ2_n1397TCoCantidad = new bool[] {false} ;
         P00YZ2_A1696TCoDadosIntegros = new bool[] {false} ;
         P00YZ2_A1390TCoSequencial = new long[1] ;
         A2220TCoChaveParceiro = "";
         A1393TCoRUC = "";
         A2221TCoModComercial = "";
         A1695TCoSal = "";
         A1395TCoOrigem = "";
         A1396TCoTipo = "";
         A1397TCoCantidad = "";
         AV15Salt = "";
         AV16DecryptedValue = "";
         AV20BD_OrigemComprovante = "";
         AV23EncryptedValue = "";
         pr_default = new DataStoreProvider(context, new pnuc400__default(),
            new Object[][] {
                new Object[] {
               P00YZ2_A2220TCoChaveParceiro, P00YZ2_n2220TCoChaveParceiro, P00YZ2_A1394TCoCodDGISucursal, P00YZ2_n1394TCoCodDGISucursal, P00YZ2_A1393TCoRUC, P00YZ2_n1393TCoRUC, P00YZ2_A1392TCoMes, P00YZ2_n1392TCoMes, P00YZ2_A1391TCoAno, P00YZ2_n1391TCoAno,
               P00YZ2_A2221TCoModComercial, P00YZ2_n2221TCoModComercial, P00YZ2_A1695TCoSal, P00YZ2_n1695TCoSal, P00YZ2_A1395TCoOrigem, P00YZ2_n1395TCoOrigem, P00YZ2_A1396TCoTipo, P00YZ2_n1396TCoTipo, P00YZ2_A1397TCoCantidad, P00YZ2_n1397TCoCantidad,
               P00YZ2_A1696TCoDadosIntegros, P00YZ2_A1390TCoSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// AV fields hold arguments and working values, A fields hold the current row's columns, and
      /// n fields hold their null flags.
      /// </summary>
      private short AV8TCoAno ;
      private short AV9TCoMes ;
      private short AV11TCoCodDGISucursal ;
      private short AV19TpComprovante ;
      private short A1394TCoCodDGISucursal ;
      private short A1392TCoMes ;
      private short A1391TCoAno ;
      private short AV21BD_TpComprovante ;
      private long A1390TCoSequencial ;
      private long AV22Quantidade ;
      private string AV10TCoRUC ;
      private string AV31TCoModComercial ;
      private string A1393TCoRUC ;
      private string A2221TCoModComercial ;
      private bool AV26EncontrouRegistro ;
      private bool n2220TCoChaveParceiro ;
      private bool n1394TCoCodDGISucursal ;
      private bool n1393TCoRUC ;
      private bool n1392TCoMes ;
      private bool n1391TCoAno ;
      private bool n2221TCoModComercial ;
      private bool n1695TCoSal ;
      private bool n1395TCoOrigem ;
      private bool n1396TCoTipo ;
      private bool n1397TCoCantidad ;
      /// <summary>
      /// Current row's integrity flag, cleared by the checks above and written back by cursor 2 or
      /// 3.
      /// </summary>
      private bool A1696TCoDadosIntegros ;
      private bool AV28DadosIntegrosOrigem ;
      private bool AV24FiltroOrigemValido ;
      private bool AV29DadosIntegrosTpComp ;
      private bool AV25FiltroTpComValido ;
      private bool AV30DadosIntegrosCant ;
      private string AV18OrigemComprovante ;
      private string AV32TCoChaveParceiro ;
      private string A2220TCoChaveParceiro ;
      private string A1695TCoSal ;
      private string A1395TCoOrigem ;
      private string A1396TCoTipo ;
      private string A1397TCoCantidad ;
      /// <summary>
      /// Salt copied from the current row and reused for every decrypt and the re-encrypt of that
      /// row.
      /// </summary>
      private string AV15Salt ;
      private string AV16DecryptedValue ;
      private string AV20BD_OrigemComprovante ;
      private string AV23EncryptedValue ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00YZ2_A2220TCoChaveParceiro ;
      private bool[] P00YZ2_n2220TCoChaveParceiro ;
      private short[] P00YZ2_A1394TCoCodDGISucursal ;
      private bool[] P00YZ2_n1394TCoCodDGISucursal ;
      private string[] P00YZ2_A1393TCoRUC ;
      private bool[] P00YZ2_n1393TCoRUC ;
      private short[] P00YZ2_A1392TCoMes ;
      private bool[] P00YZ2_n1392TCoMes ;
      private short[] P00YZ2_A1391TCoAno ;
      private bool[] P00YZ2_n1391TCoAno ;
      private string[] P00YZ2_A2221TCoModComercial ;
      private bool[] P00YZ2_n2221TCoModComercial ;
      private string[] P00YZ2_A1695TCoSal ;
      private bool[] P00YZ2_n1695TCoSal ;
      private string[] P00YZ2_A1395TCoOrigem ;
      private bool[] P00YZ2_n1395TCoOrigem ;
      private string[] P00YZ2_A1396TCoTipo ;
      private bool[] P00YZ2_n1396TCoTipo ;
      private string[] P00YZ2_A1397TCoCantidad ;
      private bool[] P00YZ2_n1397TCoCantidad ;
      private bool[] P00YZ2_A1696TCoDadosIntegros ;
      private long[] P00YZ2_A1390TCoSequencial ;
   }

   /// <summary>
   /// Reads the first web-service setting row and calls its base URL with GET to learn the external
   /// IP; failures come back as error text rather than as exceptions.
   /// </summary>
   public class pnuc404 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain true makes cleanup close connections.
      /// </summary>
      public pnuc404( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry reusing the caller's context; connections stay open.
      /// </summary>
      public pnuc404( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Clears both outputs, runs the lookup, then copies the results out; an empty IP together
      /// with error text means the lookup failed.
      /// </summary>
      public void execute( out string aP0_IPExterno ,
                           out string aP1_ErrorDsc )
      {
         this.AV12IPExterno = "" ;
         this.AV11ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_IPExterno=this.AV12IPExterno;
         aP1_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Returns the error text and passes the IP through the out argument; the error text is also
      /// stored in the aP1_ErrorDsc field.
      /// </summary>
      public string executeUdp( out string aP0_IPExterno )
      {
         execute(out aP0_IPExterno, out aP1_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Clears the outputs, hands off to SubmitImpl, and copies out whatever the fields hold when
      /// it returns.
      /// </summary>
      public void executeSubmit( out string aP0_IPExterno ,
                                 out string aP1_ErrorDsc )
      {
         this.AV12IPExterno = "" ;
         this.AV11ErrorDsc = "" ;
         SubmitImpl();
         aP0_IPExterno=this.AV12IPExterno;
         aP1_ErrorDsc=this.AV11ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         /* Optimized group. */
         /* Using cursor P00Z82 */
         pr_default.execute(0);
         // Only the first row is used because the loop breaks after copying it; with no rows, the
         // server and URL stay empty and the port stays zero.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A214WsvCodigo = P00Z82_A214WsvCodigo[0];
            A217WsvServidor = P00Z82_A217WsvServidor[0];
            A216WsvProtocolo = P00Z82_A216WsvProtocolo[0];
            A219WsvPorta = P00Z82_A219WsvPorta[0];
            n219WsvPorta = P00Z82_n219WsvPorta[0];
            A218WsvURLBase = P00Z82_A218WsvURLBase[0];
            AV13WsvServidor = StringUtil.Trim( A217WsvServidor);
            AV14WsvProtocolo = A216WsvProtocolo;
            AV15WsvPorta = A219WsvPorta;
            AV16wsvURLBase = StringUtil.Trim( A218WsvURLBase);
            if (true) break;
         }
         /* Optimized group. */
         pr_default.close(0);
         /* End optimized group. */
         try
         {
            // Server, port and base URL must all be present; blank-after-trim text or port 0 skips
            // the request, e.g. a row with port 0 yields the missing-data message.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13WsvServidor)) || (0==AV15WsvPorta) || String.IsNullOrEmpty(StringUtil.RTrim( AV16wsvURLBase)) ) )
            {
               AV8HTTPClient.Host = AV13WsvServidor;
               // The protocol code is passed as the Secure setting; the timeout is 15.
               AV8HTTPClient.Secure = (int)(AV14WsvProtocolo);
               AV8HTTPClient.Port = AV15WsvPorta;
               AV8HTTPClient.Timeout = 15;
               // pnuc067 receives the client by reference after host, port and timeout are set and
               // before the request runs.
               new pnuc067(context ).execute( ref  AV8HTTPClient) ;
               AV8HTTPClient.Execute("GET",AV16wsvURLBase);
               AV9Retorno = AV8HTTPClient.ToString();
               // The response body is parsed as JSON into SDTIPExterno, and its Ip property
               // becomes the output.
               AV10SDTIPExterno.FromJSonString(AV9Retorno, null);
               AV12IPExterno = AV10SDTIPExterno.gxTpr_Ip;
            }
            else
            {
               AV11ErrorDsc = "¡Faltan datos en el link para buscar el IP Externo!";
            }
         }
         catch ( Exception e )
         {
            // Any exception from the request or the parsing replaces the error text with its
            // message, and the IP stays empty.
            AV11ErrorDsc = e.Message;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // No update cursor runs here, so cleanup has nothing to commit and only closes cursors
         // and, for a standalone instance, connections.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets outputs and working text, creates the HTTP client and SDT bound to the context, and
      /// registers cursor 0's buffers in column order.
      /// </summary>
      public override void initialize( )
      {
         AV12IPExterno = "";
         AV11ErrorDsc = "";
         P00Z82_A214WsvCodigo = new long[1] ;
         P00Z82_A217WsvServidor = new string[] {""} ;
         P00Z82_A216WsvProtocolo = new short[1] ;
         P00Z82_A219WsvPorta = new int[1] ;
         P00Z82_n219WsvPorta = new bool[] {false} ;
         P00Z82_A218WsvURLBase = new string[] {""} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         AV13WsvServidor = "";
         AV16wsvURLBase = "";
         AV8HTTPClient = new GxHttpClient( context);
         AV9Retorno = "";
         AV10SDTIPExterno = new SdtSDTIPExterno(context);
         pr_default = new DataStoreProvider(context, new pnuc404__default(),
            new Object[][] {
                new Object[] {
               P00Z82_A214WsvCodigo, P00Z82_A217WsvServidor, P00Z82_A216WsvProtocolo, P00Z82_A219WsvPorta, P00Z82_n219WsvPorta, P00Z82_A218WsvURLBase
               }
            }
         );
      }

      private short A216WsvProtocolo ;
      private short AV14WsvProtocolo ;
      private int A219WsvPorta ;
      private int AV15WsvPorta ;
      private long A214WsvCodigo ;
      private bool n219WsvPorta ;
      private string AV9Retorno ;
      private string AV12IPExterno ;
      private string AV11ErrorDsc ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string AV13WsvServidor ;
      private string AV16wsvURLBase ;
      private GxHttpClient AV8HTTPClient ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00Z82_A214WsvCodigo ;
      private string[] P00Z82_A217WsvServidor ;
      private short[] P00Z82_A216WsvProtocolo ;
      private int[] P00Z82_A219WsvPorta ;
      private bool[] P00Z82_n219WsvPorta ;
      private string[] P00Z82_A218WsvURLBase ;
      private SdtSDTIPExterno AV10SDTIPExterno ;
      /// <summary>
      /// Used only as the out target when executeUdp forwards to execute.
      /// </summary>
      private string aP0_IPExterno ;
      private string aP1_ErrorDsc ;
   }

}
