/*
 * Reads the received receipt's issuer RUC and issuer id from TENT001, then that issuer's exchange
 * URL and technical mail from TNUC016. It sends the caller's XML and file name as one
 * SdtSDTFilaIntercambio record. execute sets the parameters, initialize makes the buffers and
 * provider, and ExecutePrivate runs the lookups, in that order. A receipt that is not found ends
 * the run before any record is built, while a missing TNUC016 row still sends the record with an
 * empty URL and mail.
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
   /// Sends the acceptance (ACKCFE) of a received receipt back to its issuer through the exchange,
   /// the channel pint008 picks (pact003 after answering the receipt, hent002 for a stored acceptance
   /// file: "El Acuse de Comprobantes fue enviado vía intercambio"). The receipt's issuer is read from
   /// TENT001 by the company's RUC and the receipt's type, series and number, its exchange address from
   /// TNUC016, as hent002's envelope answer does; the record goes out with action "E" and type "RC",
   /// the receipt's answer, which pint009 charges to the receiving company: published to the
   /// "IntercambioDocsEnviados" queue in cloud mode, else stored through pnuc720, as pint006 does.
   /// </summary>
   public class pint007 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections opened
      /// here.
      /// </summary>
      public pint007( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context, whose connections cleanup does not close.
      /// </summary>
      public pint007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The caller supplies the XML and file name, so nothing is built here. initialize runs
      /// before ExecutePrivate to create pr_default and its buffers.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_EntTipo ,
                           string aP2_EntSerie ,
                           int aP3_EntNumero ,
                           string aP4_Filename ,
                           string aP5_XML )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV10EntTipo = aP1_EntTipo;
         this.AV11EntSerie = aP2_EntSerie;
         this.AV12EntNumero = aP3_EntNumero;
         this.AV13Filename = aP4_Filename;
         this.AV14XML = aP5_XML;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01J72 */
         pr_default.execute(0, new Object[] {AV9EmpRuc, AV10EntTipo, AV11EntSerie, AV12EntNumero});
         // Status 101 means no row. The loop takes one row and breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV15EntRutEmi = P01J72_A282EntRutEmi[0];
            AV16EntIdEmisor = P01J72_A836EntIdEmisor[0];
            // Stays false when no row matches, which ends the run without sending.
            AV19isEncontrado = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Without the received receipt there is no issuer to answer.
         if ( ! AV19isEncontrado )
         {
            cleanup();
            return;
         }
         /* Using cursor P01J73 */
         pr_default.execute(1, new Object[] {AV15EntRutEmi});
         // P01J73 is keyed on the issuer RUC read by P01J72, so it must run second. Only the first
         // receiver row by RecCodigo is kept, whereas pint006 keeps the last.
         while ( (pr_default.getStatus(1) != 101) )
         {
            AV17RecWsvURL = P01J73_A2316RecWsvURL[0];
            AV18RecRespTecEmail = P01J73_A2317RecRespTecEmail[0];
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
         // The received receipt's issuer goes in as emitter, and the company's own RUC from
         // execute goes in as receiver.
         AV8SDTFilaIntercambio.gxTpr_Intemiempruc = AV15EntRutEmi;
         AV8SDTFilaIntercambio.gxTpr_Intrcpempruc = AV9EmpRuc;
         GXt_dtime1 = DateTime.MinValue;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV8SDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime1;
         // The record starts in state "N", and attempts are set to zero below.
         AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "N";
         AV8SDTFilaIntercambio.gxTpr_Intacaointercambio = "E";
         AV8SDTFilaIntercambio.gxTpr_Inttipo = "RC";
         AV8SDTFilaIntercambio.gxTpr_Intwsvurl = AV17RecWsvURL;
         AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail = AV18RecRespTecEmail;
         AV8SDTFilaIntercambio.gxTpr_Intxml = AV14XML;
         AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo = AV13Filename;
         AV8SDTFilaIntercambio.gxTpr_Cfetipo = AV10EntTipo;
         AV8SDTFilaIntercambio.gxTpr_Cfeserie = AV11EntSerie;
         AV8SDTFilaIntercambio.gxTpr_Cfenumero = AV12EntNumero;
         // The lot id carries EntIdEmisor, read from TENT001.
         AV8SDTFilaIntercambio.gxTpr_Intidlote = AV16EntIdEmisor;
         AV8SDTFilaIntercambio.gxTpr_Intintentos = 0;
         // pnuc308 decides the channel: true publishes the JSON text, and false stores the record.
         if ( new pnuc308(context).executeUdp( ) )
         {
            new prabbit001(context ).execute(  "IntercambioDocsEnviados",  "DorraVia",  AV8SDTFilaIntercambio.ToJSonString(false, true), out  AV20ErrorCode, out  AV21ErrorDsc) ;
         }
         else
         {
            // Intcodigo is zeroed only on the store path, and pnuc720 then returns its code in
            // AV22IntCodigo.
            AV8SDTFilaIntercambio.gxTpr_Intcodigo = 0;
            new pnuc720(context ).execute(  AV8SDTFilaIntercambio, out  AV22IntCodigo) ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs on every exit: closes cursors, then closes connections only for a standalone
      /// instance, then calls ExitApp.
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

      /// <summary>
      /// Creates one-element buffers and binds them to each cursor in getResults slot order. For
      /// cursor 0, buf[2] is the null flag of EntIdEmisor.
      /// </summary>
      public override void initialize( )
      {
         AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
         AV15EntRutEmi = "";
         AV17RecWsvURL = "";
         AV18RecRespTecEmail = "";
         AV21ErrorDsc = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         P01J72_A282EntRutEmi = new string[] {""} ;
         P01J72_A836EntIdEmisor = new long[1] ;
         P01J72_n836EntIdEmisor = new bool[] {false} ;
         P01J73_A2316RecWsvURL = new string[] {""} ;
         P01J73_n2316RecWsvURL = new bool[] {false} ;
         P01J73_A2317RecRespTecEmail = new string[] {""} ;
         P01J73_n2317RecRespTecEmail = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pint007__default(),
            new Object[][] {
                new Object[] {
               P01J72_A282EntRutEmi, P01J72_A836EntIdEmisor, P01J72_n836EntIdEmisor
               }
               , new Object[] {
               P01J73_A2316RecWsvURL, P01J73_n2316RecWsvURL, P01J73_A2317RecRespTecEmail, P01J73_n2317RecRespTecEmail
               }
            }
         );
      }

      private short AV10EntTipo ;
      private short AV20ErrorCode ;
      private int AV12EntNumero ;
      private long AV16EntIdEmisor ;
      private long AV22IntCodigo ;
      /// <summary>
      /// Gates everything after P01J72; true only when a received receipt matched.
      /// </summary>
      private bool AV19isEncontrado ;
      private string AV9EmpRuc ;
      private string AV11EntSerie ;
      private string AV13Filename ;
      private string AV14XML ;
      /// <summary>
      /// The issuer RUC, which is both the TNUC016 lookup key and the record's emitter.
      /// </summary>
      private string AV15EntRutEmi ;
      private string AV17RecWsvURL ;
      private string AV18RecRespTecEmail ;
      private string AV21ErrorDsc ;
      private DateTime GXt_dtime1 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtSDTFilaIntercambio AV8SDTFilaIntercambio ;
      private string[] P01J72_A282EntRutEmi ;
      private long[] P01J72_A836EntIdEmisor ;
      private bool[] P01J72_n836EntIdEmisor ;
      private string[] P01J73_A2316RecWsvURL ;
      private bool[] P01J73_n2316RecWsvURL ;
      private string[] P01J73_A2317RecRespTecEmail ;
      private bool[] P01J73_n2317RecRespTecEmail ;
   }

   /// <summary>
   /// Cursor definitions for pint007: cursor 0 is P01J72 over TENT001, and cursor 1 is P01J73 over
   /// TNUC016.
   /// </summary>
   public class pint007__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01J72;
            prmP01J72 = new Object[] {
            new ParDef("@AV9EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV10EntTipo",GXType.Int16,3,0) ,
            new ParDef("@AV11EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV12EntNumero",GXType.Int32,7,0)
            };
            Object[] prmP01J73;
            prmP01J73 = new Object[] {
            new ParDef("@AV15EntRutEmi",GXType.NChar,12,0)
            };
            // P01J72 orders by EntRutEmi right after EmpRuc. If two issuers sent the same type,
            // series and number to the company, TOP 1 picks the lower EntRutEmi, so "A" comes
            // before "B". P01J73 is also TOP 1, taking the lowest RecCodigo.
            def= new CursorDef[] {
                new CursorDef("P01J72", "SELECT TOP 1 [EntRutEmi], [EntIdEmisor] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc and [EntTipo] = @AV10EntTipo and [EntSerie] = @AV11EntSerie and [EntNumero] = @AV12EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J72,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01J73", "SELECT TOP 1 [RecWsvURL], [RecRespTecEmail], [RecCodigo], [RecRUC] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV15EntRutEmi ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J73,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EntRutEmi is read at fixed length 12, matching the NChar(12) parameter of P01J73.
               // EntIdEmisor and its null flag fill buf[1] and buf[2].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Only the URL and the mail, each with its null flag, are copied; RecCodigo and
               // RecRUC are selected but not read.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
