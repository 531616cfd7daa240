/*
 * Reads one TNUC007 branch row by RUC and DGI branch code, returning its trimmed DorraVia web
 * address and trade name. When the row carries a nonzero web-logo code, it asks pstor013 for that
 * repository file and builds a data URL from the file's extension and Base64 content. execute
 * copies the inputs into fields, runs initialize to create the empty buffers and the data store
 * provider, then runs executePrivate and copies the fields to the out parameters. Every output
 * therefore stays empty, with isError true, unless the query or the file lookup fills it.
 * pweb006__default holds the single parameterized SELECT and copies each row's columns into the
 * buffers that pr_default shares with the procedure.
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
namespace GeneXus.Programs {
   /// <summary>
   /// The header of an issuer's receipt page (hweb002's Start puts it into masterpageweb's link
   /// linkMarcaTopoWeb and image imgMarcaTopoWeb): of the branch of this RUC and DGI branch code
   /// (TNUC007), its DorraVia web address (EmpEndDorraviaWeb, the address that pnuc145's mails prefix
   /// to hweb002's link), its trade name as the logo's alternative text and its web logo (EmpWebLogo, a
   /// repository code) as an image URL: the repository's file in Base64 (pstor013, return mode 1) as a
   /// data URL. isError: no such branch. Written here: it stands in no part.
   /// </summary>
   public class pweb006 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and data stores and sets IsMain, so cleanup
      /// closes the connections it opened.
      /// </summary>
      public pweb006( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pweb006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the buffers
      /// the cursor fills. It does not touch AV8WebEmpRuc or AV9WebEmpCodDGISucursal, so those can
      /// be assigned first.
      /// </summary>
      public void execute( string aP0_WebEmpRuc ,
                           short aP1_WebEmpCodDGISucursal ,
                           out string aP2_EmpEndDorraviaWeb ,
                           out string aP3_LogoAlt ,
                           out string aP4_URLLogo ,
                           out bool aP5_isError )
      {
         this.AV8WebEmpRuc = aP0_WebEmpRuc;
         this.AV9WebEmpCodDGISucursal = aP1_WebEmpCodDGISucursal;
         initialize();
         executePrivate();
         aP2_EmpEndDorraviaWeb=this.AV10EmpEndDorraviaWeb;
         aP3_LogoAlt=this.AV11LogoAlt;
         aP4_URLLogo=this.AV12URLLogo;
         aP5_isError=this.AV13isError;
      }

      private void executePrivate( )
      {
         // Failure is assumed; only a returned row clears it. An unmatched RUC and branch
         // therefore yields isError true with all three texts empty.
         AV13isError = true;
         /* Using cursor P009K2 */
         pr_default.execute(0, new Object[] {AV8WebEmpRuc, AV9WebEmpCodDGISucursal});
         // Status 101 means no more rows. The SELECT is TOP 1 ordered by EmpCodigo and the loop
         // breaks after its first pass, so at most the lowest-coded matching branch is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV10EmpEndDorraviaWeb = StringUtil.Trim( P009K2_A1005EmpEndDorraviaWeb[0]);
            AV11LogoAlt = StringUtil.Trim( P009K2_A2EmpNomComercial[0]);
            // Kept untrimmed as a number; 0 means no logo and is tested after the cursor closes.
            AV14EmpWebLogo = P009K2_A1010EmpWebLogo[0];
            AV13isError = false;
            if (true) break;
         }
         pr_default.close(0);
         // If no row matched, the field keeps its default 0 and the file lookup is skipped, as it
         // is for a row whose logo code is 0; URLLogo then stays empty.
         if ( ! (0==AV14EmpWebLogo) )
         {
            // Only the logo code and the final 1 carry values; the other inputs are zero or empty.
            // The outputs are a found flag, repository text, file name and Base64 content.
            new pstor013(context ).execute(  AV14EmpWebLogo,  0,  0, "",  0,  0,  1, out  AV15AchouArquivo, out  AV16RepArquivo, out  AV17NomeArquivo, out  AV18ArqBase64) ;
            if ( AV15AchouArquivo && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ArqBase64)) )
            {
               // The MIME subtype comes from the file name: "logo.PNG" gives ".PNG", then "PNG"
               // after the dot is trimmed, then "png", so the result is "data:image/png;base64,"
               // followed by the trimmed content.
               AV12URLLogo = "data:image/"+StringUtil.Lower( StringUtil.Trim( System.IO.Path.GetExtension( AV17NomeArquivo).TrimStart('.')))+";base64,"+StringUtil.Trim( AV18ArqBase64);
            }
         }
         cleanup();
      }

      /// <summary>
      /// The connections are closed only when this procedure owns its context; exitApplication runs
      /// in both cases.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Gives every output and buffer a defined empty value. It registers the three one-element
      /// buffers as cursor 0's result set, in the order getResults writes buf[0], buf[1] and
      /// buf[2].
      /// </summary>
      public override void initialize( )
      {
         AV10EmpEndDorraviaWeb = "";
         AV11LogoAlt = "";
         AV12URLLogo = "";
         AV16RepArquivo = "";
         AV17NomeArquivo = "";
         AV18ArqBase64 = "";
         P009K2_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P009K2_A2EmpNomComercial = new string[] {""} ;
         P009K2_A1010EmpWebLogo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pweb006__default(),
            new Object[][] {
                new Object[] {
               P009K2_A1005EmpEndDorraviaWeb, P009K2_A2EmpNomComercial, P009K2_A1010EmpWebLogo
               }
            }
         );
         // Clears any error code left in the context before the query runs.
         context.Gx_err = 0;
      }

      private short AV9WebEmpCodDGISucursal ;
      private long AV14EmpWebLogo ;
      private string AV8WebEmpRuc ;
      private string AV10EmpEndDorraviaWeb ;
      private string AV11LogoAlt ;
      private string AV12URLLogo ;
      private string AV16RepArquivo ;
      private string AV17NomeArquivo ;
      private string AV18ArqBase64 ;
      private bool AV13isError ;
      private bool AV15AchouArquivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P009K2_A1005EmpEndDorraviaWeb ;
      private string[] P009K2_A2EmpNomComercial ;
      private long[] P009K2_A1010EmpWebLogo ;
   }

   /// <summary>
   /// Statement of pweb006: P009K2 the branch (TNUC007) of a RUC and DGI branch code.
   /// </summary>
   public class pweb006__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 here is the cursor number that pweb006 passes to pr_default.execute and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and shared by every instance
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Declared in the order of the @ placeholders: the RUC as a 12-character NChar, then
            // the branch code as Int16.
            Object[] prmP009K2 = new Object[] {
            new ParDef("@AV8WebEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV9WebEmpCodDGISucursal",GXType.Int16,4,0)
            };
            // TOP 1 with ORDER BY EmpCodigo picks a single branch. WITH (NOLOCK) reads without
            // taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P009K2", "SELECT TOP 1 [EmpEndDorraviaWeb], [EmpNomComercial], [EmpWebLogo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV8WebEmpRuc and [EmpCodDGISucursal] = @AV9WebEmpCodDGISucursal ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009K2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the web address, column 2 the trade name and column 3 the logo code,
               // each written into the buffer at the same position as in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
