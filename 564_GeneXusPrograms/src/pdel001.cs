/*
 * Resolves a company's device administration endpoint and, for action 2, makes a SOAP call through
 * SdtSvcGestionClavesService. ExecutePrivate first reads the endpoint code for the RUC's schema
 * with cursor P01K32, then reads that endpoint's host, port, base URL, and protocol with P01K33.
 * It logs the target, points the service location at it, and calls the service; pdel001__default
 * supplies both queries and their buffer mapping. Errors raised inside the try go to S111, which
 * builds the reply and writes an error log entry. cleanup always runs last, whether or not an
 * error occurred.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Forwards one signing-device request of a company to the device administration web service of
   /// the company's schema (TNUC008.WsvAssAdmin, located through TNUC011) and returns the raw
   /// response. Action 2 queries one device (XMLEntrada holds its XMLIDItem); any other action
   /// makes no call and returns an empty text. Every request is first logged as a trace entry, and
   /// any failure comes back as "ERROR: " plus the text of code 199, as in pdel002.
   /// </summary>
   public class pdel001 : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup also closes the connections.
      /// </summary>
      public pdel001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Delegates to the context-only constructor; remoteHandle and jContext are not kept.
      /// </summary>
      public pdel001( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Works inside the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pdel001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRuc ,
                           short aP1_Acao ,
                           string aP2_XMLEntrada ,
                           string aP3_XMLDispositivo ,
                           out string aP4_Retorno )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9Acao = aP1_Acao;
         this.AV10XMLEntrada = aP2_XMLEntrada;
         this.AV11XMLDispositivo = aP3_XMLDispositivo;
         this.AV12Retorno = "" ;
         initialize();
         ExecutePrivate();
         aP4_Retorno=this.AV12Retorno;
      }

      public string executeUdp( string aP0_EmpRuc ,
                                short aP1_Acao ,
                                string aP2_XMLEntrada ,
                                string aP3_XMLDispositivo )
      {
         execute(aP0_EmpRuc, aP1_Acao, aP2_XMLEntrada, aP3_XMLDispositivo, out aP4_Retorno);
         return AV12Retorno ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_Acao ,
                                 string aP2_XMLEntrada ,
                                 string aP3_XMLDispositivo ,
                                 out string aP4_Retorno )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9Acao = aP1_Acao;
         this.AV10XMLEntrada = aP2_XMLEntrada;
         this.AV11XMLDispositivo = aP3_XMLDispositivo;
         this.AV12Retorno = "" ;
         SubmitImpl();
         aP4_Retorno=this.AV12Retorno;
      }

      protected override void ExecutePrivate( )
      {
         // AV15WsvAssAdmin starts at 0, so if the RUC has no row, or its schema has no TNUC008 row
         // because the join is inner, P01K33 is then queried with code 0.
         AV12Retorno = "";
         AV15WsvAssAdmin = 0;
         /* Using cursor P01K32 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P01K32_A156EmpRuc[0];
            A240EmpEsqCodigo = P01K32_A240EmpEsqCodigo[0];
            A465WsvAssAdmin = P01K32_A465WsvAssAdmin[0];
            n465WsvAssAdmin = P01K32_n465WsvAssAdmin[0];
            AV15WsvAssAdmin = A465WsvAssAdmin;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         try
         {
            /* Using cursor P01K33 */
            pr_default.execute(1, new Object[] {AV15WsvAssAdmin});
            // If no TNUC011 row matches, the host and base URL keep their initialize values of "",
            // and port and protocol keep their previous field values, 0 on a new instance.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A214WsvCodigo = P01K33_A214WsvCodigo[0];
               A217WsvServidor = P01K33_A217WsvServidor[0];
               A219WsvPorta = P01K33_A219WsvPorta[0];
               n219WsvPorta = P01K33_n219WsvPorta[0];
               A218WsvURLBase = P01K33_A218WsvURLBase[0];
               A216WsvProtocolo = P01K33_A216WsvProtocolo[0];
               AV16Host = A217WsvServidor;
               AV17Porta = A219WsvPorta;
               AV18BaseURL = A218WsvURLBase;
               AV19Protocolo = A216WsvProtocolo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // The trace is written before the call, so it appears even when the request fails.
            AV14ErrorDsc = "Trabajando con dispositivos [" + StringUtil.Trim( AV16Host);
            // The port is appended only when non-zero, formatted 5 digits wide and trimmed.
            // Example: host "srv", port 8080, base "/ws/" gives "Trabajando con dispositivos
            // [srv:8080/ws/]"; with port 0 the result is "[srv/ws/]".
            if ( ! (0==AV17Porta) )
            {
               AV14ErrorDsc = AV14ErrorDsc + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17Porta), 5, 0));
            }
            AV14ErrorDsc = AV14ErrorDsc + AV18BaseURL + "]";
            // The trace entry passes 3 as its last argument, whereas S111 passes 1 for the error
            // entry; AV21Pgmname identifies this procedure in the log.
            new plog002(context ).execute(  AV8EmpRuc,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV21Pgmname,  3) ;
            // The description is cleared so that a later error message starts from the exception
            // text and not from the trace text.
            AV14ErrorDsc = "";
            // The location registered under the service name is fetched and then overwritten field
            // by field with the database values; Secure receives the stored protocol code as is.
            AV20Location = SoapParm.getlocation(context, "SvcGestionClavesService");
            AV20Location.Host = AV16Host;
            AV20Location.Port = AV17Porta;
            AV20Location.BaseUrl = AV18BaseURL;
            AV20Location.Secure = AV19Protocolo;
            AV20Location.Timeout = 60;
            // Only action 2 reaches the service; any other value leaves AV12Retorno as the "" set
            // at the start.
            if ( AV9Acao == 2 )
            {
               // pdel005 receives the RUC and the input XML, and its output becomes the first
               // argument of consultardispositivo, with the same input XML as the second.
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV8EmpRuc,  AV10XMLEntrada, out  GXt_char1) ;
               AV12Retorno = AV22SvcGestionClavesService.consultardispositivo( GXt_char1,  AV10XMLEntrada);
            }
         }
         catch ( Exception e )
         {
            // The closing "]" is added here, because S111 prepends the code-199 text directly to
            // this message.
            AV14ErrorDsc = e.Message + "]";
            /* Execute user subroutine: 'SAIDA ERRO' */
            S111 ();
            // S111 always sets returnInSub to false, so this branch does not run and the cleanup
            // after the catch block is the one that executes.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the error reply. Example: if pcfe025 returns "X " for code 199 and the exception
      /// message is "timeout", the result is "ERROR: Xtimeout]", and the same text without the
      /// "ERROR: " prefix is logged.
      /// </summary>
      protected void S111( )
      {
         /* 'SAIDA ERRO' Routine */
         returnInSub = false;
         AV13ErrorCode = 199;
         GXt_char1 = AV14ErrorDsc;
         // GXt_char1 is seeded with the current description before the call, and only pcfe025's
         // output is used afterwards.
         new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
         AV14ErrorDsc = StringUtil.Trim( GXt_char1) + AV14ErrorDsc;
         AV12Retorno = "ERROR: " + AV14ErrorDsc;
         new plog002(context ).execute(  AV8EmpRuc,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV21Pgmname,  1) ;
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
         AV12Retorno = "";
         AV14ErrorDsc = "";
         AV16Host = "";
         AV18BaseURL = "";
         GXt_char1 = "";
         AV20Location = new GeneXus.Utils.GxLocation();
         AV22SvcGestionClavesService = new SdtSvcGestionClavesService(context);
         P01K32_A156EmpRuc = new string[] {""} ;
         P01K32_A240EmpEsqCodigo = new long[1] ;
         P01K32_A465WsvAssAdmin = new long[1] ;
         P01K32_n465WsvAssAdmin = new bool[] {false} ;
         A156EmpRuc = "";
         P01K33_A214WsvCodigo = new long[1] ;
         P01K33_A217WsvServidor = new string[] {""} ;
         P01K33_A219WsvPorta = new int[1] ;
         P01K33_n219WsvPorta = new bool[] {false} ;
         P01K33_A218WsvURLBase = new string[] {""} ;
         P01K33_A216WsvProtocolo = new short[1] ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         // The program name used in both log calls.
         AV21Pgmname = "PDEL001";
         // Cursor 0 gets the buffers for the company-and-schema lookup and cursor 1 those for the
         // endpoint lookup, each in the order the matching getResults case fills them.
         pr_default = new DataStoreProvider(context, new pdel001__default(),
            new Object[][] {
                new Object[] {
               P01K32_A156EmpRuc, P01K32_A240EmpEsqCodigo, P01K32_A465WsvAssAdmin, P01K32_n465WsvAssAdmin
               }
               , new Object[] {
               P01K33_A214WsvCodigo, P01K33_A217WsvServidor, P01K33_A219WsvPorta, P01K33_n219WsvPorta, P01K33_A218WsvURLBase, P01K33_A216WsvProtocolo
               }
            }
         );
      }

      private short AV9Acao ;
      private short AV13ErrorCode ;
      private short AV19Protocolo ;
      private short A216WsvProtocolo ;
      private int AV17Porta ;
      private int A219WsvPorta ;
      private long AV15WsvAssAdmin ;
      private long A240EmpEsqCodigo ;
      private long A465WsvAssAdmin ;
      private long A214WsvCodigo ;
      private bool returnInSub ;
      private bool n465WsvAssAdmin ;
      private bool n219WsvPorta ;
      private string AV8EmpRuc ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string AV21Pgmname ;
      private string AV10XMLEntrada ;
      private string AV11XMLDispositivo ;
      private string AV12Retorno ;
      private string AV14ErrorDsc ;
      private string AV16Host ;
      private string AV18BaseURL ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private GeneXus.Utils.GxLocation AV20Location ;
      private SdtSvcGestionClavesService AV22SvcGestionClavesService ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01K32_A156EmpRuc ;
      private long[] P01K32_A240EmpEsqCodigo ;
      private long[] P01K32_A465WsvAssAdmin ;
      private bool[] P01K32_n465WsvAssAdmin ;
      private long[] P01K33_A214WsvCodigo ;
      private string[] P01K33_A217WsvServidor ;
      private int[] P01K33_A219WsvPorta ;
      private bool[] P01K33_n219WsvPorta ;
      private string[] P01K33_A218WsvURLBase ;
      private short[] P01K33_A216WsvProtocolo ;
      private string aP4_Retorno ;
   }

   public class pdel001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into a static field and then shared by all instances.
         if ( def == null )
         {
            Object[] prmP01K32;
            // The RUC parameter is a 12-character NChar, matching the getString(1, 12) read in
            // case 0.
            prmP01K32 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP01K33;
            prmP01K33 = new Object[] {
            new ParDef("@AV15WsvAssAdmin",GXType.Int64,10,0)
            };
            // P01K32 joins the RUC row to its schema in TNUC008 through EmpEsqCodigo to read
            // WsvAssAdmin; P01K33 uses that value as the TNUC011 key.
            def= new CursorDef[] {
                new CursorDef("P01K32", "SELECT TOP 1 T1.[EmpRuc], T1.[EmpEsqCodigo], T2.[WsvAssAdmin] FROM ([TNUC007RUT] T1 WITH (NOLOCK) INNER JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpRuc] = @AV8EmpRuc ORDER BY T1.[EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K32,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01K33", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvProtocolo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV15WsvAssAdmin ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K33,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 3, WsvAssAdmin, fills buf[2] and its null flag buf[3].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // The port's null flag takes buf[3], so the base URL, column 4, goes to buf[4], and
               // the protocol, column 5, to buf[5].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
