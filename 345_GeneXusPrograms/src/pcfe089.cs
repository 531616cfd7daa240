/*
 * Produces the output for one document, identified by company code, type, series and number,
 * according to a one-letter mode. With "D" it generates the XML into a directory and returns the
 * file's absolute path. With "L" it returns an encrypted link built from the document keys. With
 * "B" it passes the generated XML to pnuc098 and returns what that call produces. The public entry
 * points copy their arguments into fields, then call initialize, which builds the file objects and
 * the data store provider. executePrivate then does the work and ends in cleanup, and the helper
 * class at the end supplies the two single-row queries that the "L" mode reads.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;

namespace GeneXus.Programs
{
   public class pcfe089 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its own context and loads the data stores, and
      /// IsMain = true makes cleanup close the connections afterwards.
      /// </summary>
      public pcfe089( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from other procedures: it reuses the caller's context, and IsMain =
      /// false keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public pcfe089( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore( "Default");
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance. The three outputs are reset first, so an error code
      /// of 0 with an empty description means success.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           int aP2_CFENumero ,
                           string aP3_CFESerie ,
                           short aP4_CFETipo ,
                           long aP5_CFEIdEmissor ,
                           string aP6_EmpFrmRetXMLEE ,
                           string aP7_EmpDirXML ,
                           out short aP8_ErrorCode ,
                           out string aP9_ErrorDsc ,
                           out string aP10_CFEXMLEE )
      {
         this.AV22EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV9CFENumero = aP2_CFENumero;
         this.AV10CFESerie = aP3_CFESerie;
         this.AV11CFETipo = aP4_CFETipo;
         this.AV23CFEIdEmissor = aP5_CFEIdEmissor;
         this.AV14EmpFrmRetXMLEE = aP6_EmpFrmRetXMLEE;
         this.AV15EmpDirXML = aP7_EmpDirXML;
         this.AV20ErrorCode = 0 ;
         this.AV19ErrorDsc = "" ;
         this.AV17CFEXMLEE = "" ;
         initialize();
         executePrivate();
         aP8_ErrorCode=this.AV20ErrorCode;
         aP9_ErrorDsc=this.AV19ErrorDsc;
         aP10_CFEXMLEE=this.AV17CFEXMLEE;
      }

      /// <summary>
      /// Same flow as execute, but the result string is also returned, so callers can use the
      /// procedure as a function.
      /// </summary>
      public String executeUdp( string aP0_EmpRuc ,
                                long aP1_EmpCodigo ,
                                int aP2_CFENumero ,
                                string aP3_CFESerie ,
                                short aP4_CFETipo ,
                                long aP5_CFEIdEmissor ,
                                string aP6_EmpFrmRetXMLEE ,
                                string aP7_EmpDirXML ,
                                out short aP8_ErrorCode ,
                                out string aP9_ErrorDsc )
      {
         this.AV22EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV9CFENumero = aP2_CFENumero;
         this.AV10CFESerie = aP3_CFESerie;
         this.AV11CFETipo = aP4_CFETipo;
         this.AV23CFEIdEmissor = aP5_CFEIdEmissor;
         this.AV14EmpFrmRetXMLEE = aP6_EmpFrmRetXMLEE;
         this.AV15EmpDirXML = aP7_EmpDirXML;
         this.AV20ErrorCode = 0 ;
         this.AV19ErrorDsc = "" ;
         this.AV17CFEXMLEE = "" ;
         initialize();
         executePrivate();
         aP8_ErrorCode=this.AV20ErrorCode;
         aP9_ErrorDsc=this.AV19ErrorDsc;
         aP10_CFEXMLEE=this.AV17CFEXMLEE;
         return AV17CFEXMLEE ;
      }

      /// <summary>
      /// Builds a separate instance with a fresh context, copies the submit configuration from this
      /// context, and queues that instance's executePrivate on the thread pool. The method returns
      /// before that work has run.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 int aP2_CFENumero ,
                                 string aP3_CFESerie ,
                                 short aP4_CFETipo ,
                                 long aP5_CFEIdEmissor ,
                                 string aP6_EmpFrmRetXMLEE ,
                                 string aP7_EmpDirXML ,
                                 out short aP8_ErrorCode ,
                                 out string aP9_ErrorDsc ,
                                 out string aP10_CFEXMLEE )
      {
         pcfe089 objpcfe089;
         objpcfe089 = new pcfe089();
         objpcfe089.AV22EmpRuc = aP0_EmpRuc;
         objpcfe089.AV8EmpCodigo = aP1_EmpCodigo;
         objpcfe089.AV9CFENumero = aP2_CFENumero;
         objpcfe089.AV10CFESerie = aP3_CFESerie;
         objpcfe089.AV11CFETipo = aP4_CFETipo;
         objpcfe089.AV23CFEIdEmissor = aP5_CFEIdEmissor;
         objpcfe089.AV14EmpFrmRetXMLEE = aP6_EmpFrmRetXMLEE;
         objpcfe089.AV15EmpDirXML = aP7_EmpDirXML;
         objpcfe089.AV20ErrorCode = 0 ;
         objpcfe089.AV19ErrorDsc = "" ;
         objpcfe089.AV17CFEXMLEE = "" ;
         objpcfe089.context.SetSubmitInitialConfig(context);
         objpcfe089.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe089);
         aP8_ErrorCode=this.AV20ErrorCode;
         aP9_ErrorDsc=this.AV19ErrorDsc;
         aP10_CFEXMLEE=this.AV17CFEXMLEE;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe089)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV20ErrorCode = 0 ;
         AV19ErrorDsc = "" ;
         // The "D" mode is the only one that asks pcfe047 to write a file, so the target directory
         // is prepared here.
         if ( StringUtil.StrCmp(AV14EmpFrmRetXMLEE, "D") == 0 )
         {
            AV21XMLDiretorio = AV15EmpDirXML;
            // Substring at position Len with length 1 reads the last character. A path such as
            // "C:\xml" gets a backslash, giving "C:\xml\", while "/data/" or "C:\xml\" stays as it
            // is.
            if ( ( StringUtil.StrCmp(StringUtil.Substring( AV21XMLDiretorio, StringUtil.Len( AV21XMLDiretorio), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV21XMLDiretorio, StringUtil.Len( AV21XMLDiretorio), 1), "/") != 0 ) )
            {
               AV21XMLDiretorio += "\\";
            }
            AV25Directory.Source = AV21XMLDiretorio;
            // The directory is created when missing so the file written by pcfe047 has a place to
            // go.
            if ( ! AV25Directory.Exists( ) )
            {
               AV25Directory.Create();
            }
            AV26isGerarArquivo = true;
         }
         else
         {
            // In every other mode no directory is passed and no file is requested, so pcfe047 only
            // produces the XML text.
            AV21XMLDiretorio = "";
            AV26isGerarArquivo = false;
         }
         // The last three arguments receive AV28NomArquivo, AV12Filename and AV13XMLEE. The "D"
         // branch below checks AV12Filename as a file path, and the "B" branch passes AV13XMLEE on
         // to pnuc098.
         new pcfe047(context ).execute(  AV8EmpCodigo,  AV11CFETipo,  AV10CFESerie,  AV9CFENumero,  "",  AV21XMLDiretorio,  "",  "",  AV23CFEIdEmissor,  "",  AV22EmpRuc,  false,  AV26isGerarArquivo, out  AV28NomArquivo, out  AV12Filename, out  AV13XMLEE) ;
         if ( StringUtil.StrCmp(AV14EmpFrmRetXMLEE, "D") == 0 )
         {
            AV16File.Source = AV12Filename;
            // The file is checked after the call rather than trusting pcfe047. If it is absent,
            // error code 21 is returned and the result stays empty.
            if ( AV16File.Exists() )
            {
               AV17CFEXMLEE = AV16File.GetAbsoluteName();
            }
            else
            {
               AV20ErrorCode = 21;
               GXt_char1 = AV19ErrorDsc;
               // pcfe025 turns error code 21 into its description text, and the value comes back
               // through the temporary GXt_char1.
               new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char1) ;
               AV19ErrorDsc = GXt_char1;
            }
         }
         else if ( StringUtil.StrCmp(AV14EmpFrmRetXMLEE, "L") == 0 )
         {
            /* Using cursor P00D22 */
            pr_default.execute(0, new Object[] {AV8EmpCodigo});
            // Status 101 means no row. The unconditional break, together with TOP 1 in the query,
            // means at most one row is read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00D22_A1EmpCodigo[0];
               A1272EmpHstRetLinks = P00D22_A1272EmpHstRetLinks[0];
               n1272EmpHstRetLinks = P00D22_n1272EmpHstRetLinks[0];
               AV27EmpHstRetLinks = A1272EmpHstRetLinks;
               if (true) break;
            }
            pr_default.close(0);
            // When the company's own value is null or only blanks, the address stored in TNUC011
            // under code 12 is used instead.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27EmpHstRetLinks)) )
            {
               /* Using cursor P00D23 */
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A214WsvCodigo = P00D23_A214WsvCodigo[0];
                  A1000WsvDireccion = P00D23_A1000WsvDireccion[0];
                  n1000WsvDireccion = P00D23_n1000WsvDireccion[0];
                  AV27EmpHstRetLinks = A1000WsvDireccion;
                  if (true) break;
               }
               pr_default.close(1);
            }
            GXKey = Crypto.GetSiteKey( );
            // The four keys are URL-encoded and joined with commas after the page name. A
            // 6-character checksum is appended, and the whole text is encrypted with the site key
            // before being placed after "?".
            GXEncryptionTmp = "renvivel022.aspx"+GXUtil.UrlEncode(""+AV8EmpCodigo) + ","+GXUtil.UrlEncode(""+AV11CFETipo) + ","+GXUtil.UrlEncode(StringUtil.RTrim(AV10CFESerie)) + ","+GXUtil.UrlEncode(""+AV9CFENumero);
            // The host address is concatenated as it stands, with no separator added, so it must
            // already end with its own slash. If both lookups find nothing, the link starts
            // directly with "renvivel022.aspx?".
            AV17CFEXMLEE = AV27EmpHstRetLinks+"renvivel022.aspx?"+Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         }
         else if ( StringUtil.StrCmp(AV14EmpFrmRetXMLEE, "B") == 0 )
         {
            AV17CFEXMLEE = "";
            // AV13XMLEE and AV17CFEXMLEE are passed by reference, so pnuc098 can replace either
            // one. The output is whatever it leaves in AV17CFEXMLEE.
            new pnuc098(context ).execute(  "", ref  AV13XMLEE, ref  AV17CFEXMLEE) ;
         }
         // Every branch reaches cleanup. For a mode other than "D", "L" or "B", the result stays
         // empty and the error code stays 0.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context; exitApplication runs in
      /// both cases.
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
      /// This must run before executePrivate. It creates the file objects rooted at the physical
      /// path and the one-slot buffers that the cursors fill.
      /// </summary>
      public override void initialize( )
      {
         AV21XMLDiretorio = "";
         AV25Directory = new GxDirectory(context.GetPhysicalPath());
         AV28NomArquivo = "";
         AV12Filename = "";
         AV13XMLEE = "";
         AV16File = new GxFile(context.GetPhysicalPath());
         GXt_char1 = "";
         scmdbuf = "";
         P00D22_A1EmpCodigo = new long[1] ;
         P00D22_A1272EmpHstRetLinks = new string[] {""} ;
         P00D22_n1272EmpHstRetLinks = new bool[] {false} ;
         A1272EmpHstRetLinks = "";
         AV27EmpHstRetLinks = "";
         P00D23_A214WsvCodigo = new long[1] ;
         P00D23_A1000WsvDireccion = new string[] {""} ;
         P00D23_n1000WsvDireccion = new bool[] {false} ;
         A1000WsvDireccion = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // The outer array order matches cursor indexes 0 and 1, and each inner order matches the
         // buf indexes used in getResults, so the three lists must change together.
         pr_default = new DataStoreProvider(context, new pcfe089__default(),
            new Object[][] {
                new Object[] {
               P00D22_A1EmpCodigo, P00D22_A1272EmpHstRetLinks, P00D22_n1272EmpHstRetLinks
               }
               , new Object[] {
               P00D23_A214WsvCodigo, P00D23_A1000WsvDireccion, P00D23_n1000WsvDireccion
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11CFETipo ;
      private short AV20ErrorCode ;
      private int AV9CFENumero ;
      private long AV8EmpCodigo ;
      private long AV23CFEIdEmissor ;
      private long A1EmpCodigo ;
      private long A214WsvCodigo ;
      private string AV22EmpRuc ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private bool AV26isGerarArquivo ;
      private bool n1272EmpHstRetLinks ;
      private bool n1000WsvDireccion ;
      private string AV17CFEXMLEE ;
      private string AV13XMLEE ;
      private string AV10CFESerie ;
      private string AV14EmpFrmRetXMLEE ;
      private string AV15EmpDirXML ;
      private string AV19ErrorDsc ;
      private string AV21XMLDiretorio ;
      private string AV28NomArquivo ;
      private string AV12Filename ;
      private string A1272EmpHstRetLinks ;
      private string AV27EmpHstRetLinks ;
      private string A1000WsvDireccion ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot fetch buffers: index 0 holds the current row, and the n-prefixed flags record
      /// whether the text column was database null.
      /// </summary>
      private long[] P00D22_A1EmpCodigo ;
      private string[] P00D22_A1272EmpHstRetLinks ;
      private bool[] P00D22_n1272EmpHstRetLinks ;
      private long[] P00D23_A214WsvCodigo ;
      private string[] P00D23_A1000WsvDireccion ;
      private bool[] P00D23_n1000WsvDireccion ;
      private short aP8_ErrorCode ;
      private string aP9_ErrorDsc ;
      private string aP10_CFEXMLEE ;
      private GxFile AV16File ;
      private GxDirectory AV25Directory ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the parameter and result mapping that the provider built
   /// in initialize uses.
   /// </summary>
   public class pcfe089__default : DataStoreHelperBase, IDataStoreHelper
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
   /// Static, so the definitions are built once and then shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00D22;
         // The company code is declared as a Decimal(10,0) parameter, and setParameters binds it
         // from a long.
         prmP00D22 = new Object[] {
         new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00D23;
         prmP00D23 = new Object[] {
         };
         // P00D22 reads one company's row by code, and P00D23 reads the fixed code 12 row. NOLOCK
         // lets both read without waiting on locks, including uncommitted data.
         def = new CursorDef[] {
             new CursorDef("P00D22", "SELECT TOP 1 [EmpCodigo], [EmpHstRetLinks] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D22,1,0,false,true )
            ,new CursorDef("P00D23", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 12 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D23,1,0,false,true )
         };
      }
   }

   /// <summary>
   /// Both cursors share the same layout: column 1 is read as a long, and column 2 as varchar
   /// together with its null flag.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // Only cursor 0 takes a parameter; cursor 1 has a fixed filter and nothing to bind.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (long)parms[0]);
               return;
      }
   }

}

}
