/*
 * Reads one company's schema row, picks the XSD file name for the requested document type,
 * resolves it to a full path and hands the XML and that path to a validation procedure. execute
 * stores the inputs, initialize builds the fetch buffers and the data store provider, and only
 * then can ExecutePrivate run the single query through pcfe020__default. The outcome is left in
 * AV11ErrorCode and AV12ErrorDsc, and execute copies them to its out parameters. Each path through
 * ExecutePrivate ends in cleanup, which closes the cursors and, when the procedure owns its
 * context, also closes the connections.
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
   /// Validates an XML document of a company against the XSD of the company's schema (TNUC008,
   /// through TNUC007RUT.EmpEsqCodigo). The document type picks the file: 1 CFE, 2 daily report,
   /// 3 envelope, 4 CAE, 5 annulment of rejected CFEs, 6 acknowledgement. pnuc309 places the file
   /// in the schema folder of the XSD version in use, and pcfe096 runs the validation. Error code
   /// 0 means the document is valid; a company without a schema gives error 162.
   /// </summary>
   public class pcfe020 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context and data stores, so cleanup will close
      /// their connections.
      /// </summary>
      public pcfe020( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves the caller's connections open after
      /// cleanup.
      /// </summary>
      public pcfe020( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public pcfe020( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates pr_default and the buffers
      /// that the query fills.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_XML ,
                           short aP2_TipoDocumento ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9XML = aP1_XML;
         this.AV10TipoDocumento = aP2_TipoDocumento;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the description is returned while its out value goes to an
      /// otherwise unused field.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_XML ,
                                short aP2_TipoDocumento ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_EmpRuc, aP1_XML, aP2_TipoDocumento, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV12ErrorDsc ;
      }

      /// <summary>
      /// Sets the same inputs as execute but leaves the run to SubmitImpl before it copies the
      /// result fields back.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_XML ,
                                 short aP2_TipoDocumento ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9XML = aP1_XML;
         this.AV10TipoDocumento = aP2_TipoDocumento;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         SubmitImpl();
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_ErrorDsc=this.AV12ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Resetting here keeps a second run on the same instance from inheriting the previous
         // file name or found flag.
         AV11ErrorCode = 0;
         AV12ErrorDsc = "";
         AV13isExisteEsquema = false;
         AV14XSDFilename = "";
         /* Using cursor P01K12 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         // Status 101 means the cursor has no row; with TOP 1 and the break below, the body runs
         // at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row from the one-element buffers into the working fields.
            A156EmpRuc = P01K12_A156EmpRuc[0];
            A240EmpEsqCodigo = P01K12_A240EmpEsqCodigo[0];
            A192EsqArquivoCFE = P01K12_A192EsqArquivoCFE[0];
            A191EsqArquivoReporte = P01K12_A191EsqArquivoReporte[0];
            A190EsqArquivoSobre = P01K12_A190EsqArquivoSobre[0];
            A489EsqArquivoCAE = P01K12_A489EsqArquivoCAE[0];
            A558EsqArquivoAnulacao = P01K12_A558EsqArquivoAnulacao[0];
            A826EsqArquivoAceitacao = P01K12_A826EsqArquivoAceitacao[0];
            // Set only when a row arrives; the INNER JOIN means a RUC whose scheme code has no
            // TNUC008 row gives no row at all.
            AV13isExisteEsquema = true;
            // A type outside 1 to 6 matches no branch; for example, type 7 leaves AV14XSDFilename
            // as "" and the check below then reports 162.
            if ( AV10TipoDocumento == 1 )
            {
               AV14XSDFilename = A192EsqArquivoCFE;
            }
            else if ( AV10TipoDocumento == 2 )
            {
               AV14XSDFilename = A191EsqArquivoReporte;
            }
            else if ( AV10TipoDocumento == 3 )
            {
               AV14XSDFilename = A190EsqArquivoSobre;
            }
            else if ( AV10TipoDocumento == 4 )
            {
               AV14XSDFilename = A489EsqArquivoCAE;
            }
            else if ( AV10TipoDocumento == 5 )
            {
               AV14XSDFilename = A558EsqArquivoAnulacao;
            }
            else if ( AV10TipoDocumento == 6 )
            {
               AV14XSDFilename = A826EsqArquivoAceitacao;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing the cursor also covers the case where the query returned no row.
         pr_default.close(0);
         // Without a schema, or with a type the schema has no file for, nothing can be validated.
         if ( ! AV13isExisteEsquema || String.IsNullOrEmpty(StringUtil.RTrim( AV14XSDFilename)) )
         {
            AV11ErrorCode = 162;
            // GXt_char1 serves as a temporary for the out argument; pcfe025 receives code 162 and
            // 0 and returns the description text.
            GXt_char1 = AV12ErrorDsc;
            new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
            AV12ErrorDsc = GXt_char1;
            // This early exit skips the cleanup at the end of the method, so it has to release the
            // cursors and connections itself.
            cleanup();
            if (true) return;
         }
         GXt_char1 = AV15XSDFullName;
         // Leading and trailing spaces are trimmed from the file name before it is turned into a
         // full path.
         new pnuc309(context ).execute(  StringUtil.Trim( AV14XSDFilename), out  GXt_char1) ;
         AV15XSDFullName = GXt_char1;
         // pcfe096 writes straight into AV11ErrorCode and AV12ErrorDsc, so its code and
         // description are exactly what the caller receives.
         new pcfe096(context ).execute(  AV9XML,  AV15XSDFullName, out  AV11ErrorCode, out  AV12ErrorDsc) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by the instance that created its own context.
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
      /// Every buffer is a one-element array that the provider fills in place, so it has to exist
      /// before the first fetch.
      /// </summary>
      public override void initialize( )
      {
         AV12ErrorDsc = "";
         AV14XSDFilename = "";
         AV15XSDFullName = "";
         GXt_char1 = "";
         P01K12_A156EmpRuc = new string[] {""} ;
         P01K12_A240EmpEsqCodigo = new long[1] ;
         P01K12_A192EsqArquivoCFE = new string[] {""} ;
         P01K12_A191EsqArquivoReporte = new string[] {""} ;
         P01K12_A190EsqArquivoSobre = new string[] {""} ;
         P01K12_A489EsqArquivoCAE = new string[] {""} ;
         P01K12_A558EsqArquivoAnulacao = new string[] {""} ;
         P01K12_A826EsqArquivoAceitacao = new string[] {""} ;
         A156EmpRuc = "";
         A192EsqArquivoCFE = "";
         A191EsqArquivoReporte = "";
         A190EsqArquivoSobre = "";
         A489EsqArquivoCAE = "";
         A558EsqArquivoAnulacao = "";
         A826EsqArquivoAceitacao = "";
         // The inner array order is the buffer numbering of pcfe020__default.getResults case 0:
         // buf[0] is the RUC, buf[1] is the scheme code and buf[2] to buf[7] are the six XSD file
         // names.
         pr_default = new DataStoreProvider(context, new pcfe020__default(),
            new Object[][] {
                new Object[] {
               P01K12_A156EmpRuc, P01K12_A240EmpEsqCodigo, P01K12_A192EsqArquivoCFE, P01K12_A191EsqArquivoReporte, P01K12_A190EsqArquivoSobre, P01K12_A489EsqArquivoCAE, P01K12_A558EsqArquivoAnulacao, P01K12_A826EsqArquivoAceitacao
               }
            }
         );
      }

      private short AV10TipoDocumento ;
      private short AV11ErrorCode ;
      private long A240EmpEsqCodigo ;
      private bool AV13isExisteEsquema ;
      private string AV8EmpRuc ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string AV9XML ;
      private string AV12ErrorDsc ;
      private string AV14XSDFilename ;
      private string AV15XSDFullName ;
      private string A192EsqArquivoCFE ;
      private string A191EsqArquivoReporte ;
      private string A190EsqArquivoSobre ;
      private string A489EsqArquivoCAE ;
      private string A558EsqArquivoAnulacao ;
      private string A826EsqArquivoAceitacao ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch targets written by getResults and read right after each fetch.
      /// </summary>
      private string[] P01K12_A156EmpRuc ;
      private long[] P01K12_A240EmpEsqCodigo ;
      private string[] P01K12_A192EsqArquivoCFE ;
      private string[] P01K12_A191EsqArquivoReporte ;
      private string[] P01K12_A190EsqArquivoSobre ;
      private string[] P01K12_A489EsqArquivoCAE ;
      private string[] P01K12_A558EsqArquivoAnulacao ;
      private string[] P01K12_A826EsqArquivoAceitacao ;
      /// <summary>
      /// Receives the description that executeUdp discards through its out argument.
      /// </summary>
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
   }

   /// <summary>
   /// Holds the single query of the validation procedure and maps its row into the procedure's
   /// buffers.
   /// </summary>
   public class pcfe020__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once and shared by every instance, because the field is static.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01K12;
            prmP01K12 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0)
            };
            // The INNER JOIN makes a company without a matching scheme look the same as an unknown
            // RUC.
            def= new CursorDef[] {
                new CursorDef("P01K12", "SELECT TOP 1 T1.[EmpRuc], T1.[EmpEsqCodigo], T2.[EsqArquivoCFE], T2.[EsqArquivoReporte], T2.[EsqArquivoSobre], T2.[EsqArquivoCAE], T2.[EsqArquivoAnulacao], T2.[EsqArquivoAceitacao] FROM ([TNUC007RUT] T1 WITH (NOLOCK) INNER JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpRuc] = @AV8EmpRuc ORDER BY T1.[EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions are 1-based and the buffer positions 0-based; the RUC is read at
               // a fixed length of 12, the same length as the parameter.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
         }
      }

   }

}
