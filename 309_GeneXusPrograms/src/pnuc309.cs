/*
 * Builds the full path of an XSD schema file from the settings in the first GALRORIO row.
 * ExecutePrivate reads ParDirArquivos and ParVerXSD through cursor 0, defined by pnuc309__default.
 * It then makes sure the directory ends with a backslash and appends Esquemas, a "v" plus the
 * version number, and the given file name. getResults fills the buffers registered in initialize
 * in column order, which is how the row's values reach the procedure.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pnuc309 : GXProcedure {
      public pnuc309( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc309( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the output before running, then copies the built path to the out parameter.
      /// </summary>
      public void execute( string aP0_XSDFilename ,
                           out string aP1_XSDFilenameRet )
      {
         this.AV8XSDFilename = aP0_XSDFilename;
         this.AV9XSDFilenameRet = "" ;
         initialize();
         ExecutePrivate();
         aP1_XSDFilenameRet=this.AV9XSDFilenameRet;
      }

      public string executeUdp( string aP0_XSDFilename )
      {
         execute(aP0_XSDFilename, out aP1_XSDFilenameRet);
         return AV9XSDFilenameRet ;
      }

      public void executeSubmit( string aP0_XSDFilename ,
                                 out string aP1_XSDFilenameRet )
      {
         this.AV8XSDFilename = aP0_XSDFilename;
         this.AV9XSDFilenameRet = "" ;
         SubmitImpl();
         aP1_XSDFilenameRet=this.AV9XSDFilenameRet;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00T62 */
         pr_default.execute(0);
         // Only the first row ordered by ParCodigo is used; the break ends the loop after that one
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A246ParDirArquivos = P00T62_A246ParDirArquivos[0];
            A1603ParVerXSD = P00T62_A1603ParVerXSD[0];
            // The null flag for ParVerXSD is stored, but nothing below branches on it.
            n1603ParVerXSD = P00T62_n1603ParVerXSD[0];
            A224ParCodigo = P00T62_A224ParCodigo[0];
            AV12ParDirArquivos = A246ParDirArquivos;
            AV13ParVerXSD = A1603ParVerXSD;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Trimming first makes the length and the last character refer to real text rather than
         // trailing blanks.
         AV12ParDirArquivos = StringUtil.Trim( AV12ParDirArquivos);
         AV14length = (short)(StringUtil.Len( AV12ParDirArquivos));
         // The search starts at the last position, so a non-zero result means the directory
         // already ends with a backslash. For example, "C:\Dados" (length 8) gives 0 and gets a
         // backslash appended, while "C:\Dados\" keeps its own.
         AV16achouContraBarra = (short)(StringUtil.StringSearch( AV12ParDirArquivos, "\\", AV14length));
         AV9XSDFilenameRet = StringUtil.Trim( AV12ParDirArquivos);
         if ( 0 == AV16achouContraBarra )
         {
            AV9XSDFilenameRet += "\\";
         }
         // Str formats the version in a width of 3 with no decimals, and Trim removes the padding,
         // so version 2 gives "v2". Directory "C:\Dados", version 2 and file "a.xsd" yield
         // "C:\Dados\Esquemas\v2\a.xsd".
         AV9XSDFilenameRet = AV9XSDFilenameRet + ("Esquemas" + "\\" + "v" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParVerXSD), 3, 0)) + "\\" + AV8XSDFilename);
         cleanup();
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

      /// <summary>
      /// Recreates the one-element buffers and the cursor provider on each execute, so every run
      /// starts with empty directory text.
      /// </summary>
      public override void initialize( )
      {
         AV9XSDFilenameRet = "";
         P00T62_A246ParDirArquivos = new string[] {""} ;
         P00T62_A1603ParVerXSD = new short[1] ;
         P00T62_n1603ParVerXSD = new bool[] {false} ;
         P00T62_A224ParCodigo = new long[1] ;
         A246ParDirArquivos = "";
         AV12ParDirArquivos = "";
         pr_default = new DataStoreProvider(context, new pnuc309__default(),
            new Object[][] {
                new Object[] {
               P00T62_A246ParDirArquivos, P00T62_A1603ParVerXSD, P00T62_n1603ParVerXSD, P00T62_A224ParCodigo
               }
            }
         );
      }

      private short A1603ParVerXSD ;
      private short AV13ParVerXSD ;
      private short AV14length ;
      private short AV16achouContraBarra ;
      private long A224ParCodigo ;
      private string AV8XSDFilename ;
      private string AV9XSDFilenameRet ;
      private string A246ParDirArquivos ;
      private string AV12ParDirArquivos ;
      private bool n1603ParVerXSD ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00T62_A246ParDirArquivos ;
      private short[] P00T62_A1603ParVerXSD ;
      private bool[] P00T62_n1603ParVerXSD ;
      private long[] P00T62_A224ParCodigo ;
      private string aP1_XSDFilenameRet ;
   }

   public class pnuc309__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00T62;
            prmP00T62 = new Object[] {
            };
            // Takes no parameters; TOP 1 with ORDER BY ParCodigo picks the row with the lowest
            // code, read under NOLOCK.
            def = new CursorDef[] {
                new CursorDef("P00T62", "SELECT TOP 1 [ParDirArquivos], [ParVerXSD], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false,this,prmP00T62,1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills buf in the order initialize registered the arrays: directory, version, the
               // version's null flag, then code.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  break;
         }
      }
   }

}
