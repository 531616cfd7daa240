/*
 * Reads the XSD schema version text from a version file on disk. It takes the first row of
 * GALRORIO, ordered by ParCodigo, to get a base directory and a numeric schema version. From these
 * it builds the path <dir>\Esquemas\v<version>\version.txt.xsd. It then reads the whole file and
 * returns the text between the first ":" and the first "]". When that text is blank, or when any
 * step throws, it returns "No disponible".
 */
using System;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pnuc551 : GXProcedure
   {
      public pnuc551( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // All three data stores are obtained in both constructors; the cursor provider itself is
         // built later, in initialize.
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc551( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( out string aP0_StrVersaoXSD )
      {
         this.AV22StrVersaoXSD = "" ;
         initialize();
         ExecutePrivate();
         aP0_StrVersaoXSD=this.AV22StrVersaoXSD;
      }

      public string executeUdp( )
      {
         execute(out aP0_StrVersaoXSD);
         return AV22StrVersaoXSD ;
      }

      public void executeSubmit( out string aP0_StrVersaoXSD )
      {
         this.AV22StrVersaoXSD = "" ;
         SubmitImpl();
         aP0_StrVersaoXSD=this.AV22StrVersaoXSD;
      }

      protected override void ExecutePrivate( )
      {
         AV8NomeXSD = "version.txt.xsd";
         // Any exception inside this block, such as a missing file or a database error, is caught
         // below and produces "No disponible".
         try
         {
            /* Using cursor P017Q2 */
            pr_default.execute(0);
            // Status 101 marks the end of the cursor. The loop copies only the first row and
            // breaks, so with no row the directory stays "" and the version stays 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A246ParDirArquivos = P017Q2_A246ParDirArquivos[0];
               A1603ParVerXSD = P017Q2_A1603ParVerXSD[0];
               n1603ParVerXSD = P017Q2_n1603ParVerXSD[0];
               A224ParCodigo = P017Q2_A224ParCodigo[0];
               AV9AuxParDirArquivos = A246ParDirArquivos;
               AV10AuxParVerXSD = A1603ParVerXSD;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            AV11LinkArquivoXSD = StringUtil.Trim( AV9AuxParDirArquivos);
            // Searching from position Len looks only at the last character. "C:\Dados\" (length 9)
            // finds a backslash at 9 and gives true; "C:\Dados" finds none and gives 0, so a
            // separator is appended.
            AV13isAchouContraBarra = Convert.ToBoolean(StringUtil.StringSearch( AV9AuxParDirArquivos, "\\", StringUtil.Len( AV9AuxParDirArquivos)));
            if ( ! ( AV13isAchouContraBarra ) )
            {
               AV11LinkArquivoXSD += "\\";
            }
            AV11LinkArquivoXSD += "Esquemas";
            AV11LinkArquivoXSD += "\\";
            // Example: directory "C:\Dados" with version 3 becomes
            // "C:\Dados\Esquemas\v3\version.txt.xsd"; Str(3,3,0) gives "  3", which is trimmed to
            // "3".
            AV11LinkArquivoXSD = AV11LinkArquivoXSD + "v" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10AuxParVerXSD), 3, 0));
            AV11LinkArquivoXSD += "\\";
            AV11LinkArquivoXSD += AV8NomeXSD;
            AV14File.Source = AV11LinkArquivoXSD;
            AV14File.OpenRead("");
            // Lines are concatenated with no separator, so the searches below run over a single
            // string.
            while ( ! AV14File.Eof )
            {
               AV16Content += AV14File.ReadLine();
            }
            AV14File.Close();
            // Positions are 1-based. For content "ver:1.40]", ":" is at 4, so the start is 5; "]"
            // is at 9, so the end is 8; the length is 4 and the result is "1.40".
            AV19PosInicial = (short)(StringUtil.StringSearch( AV16Content, ":", 0));
            AV19PosInicial = (short)(AV19PosInicial+1);
            AV20PosFinal = (short)(StringUtil.StringSearch( AV16Content, "]", 0));
            AV20PosFinal = (short)(AV20PosFinal-1);
            AV21Length = (short)(AV20PosFinal-AV19PosInicial+1);
            AV18SubString = StringUtil.Substring( AV16Content, AV19PosInicial, AV21Length);
            // A blank extract is reported as "No disponible", the same text as a failure.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SubString)) )
            {
               AV22StrVersaoXSD = "No disponible";
            }
            else
            {
               AV22StrVersaoXSD = AV18SubString;
            }
         }
         catch ( Exception )
         {
            AV22StrVersaoXSD = "No disponible";
         }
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

      public override void initialize( )
      {
         AV22StrVersaoXSD = "";
         AV8NomeXSD = "";
         P017Q2_A246ParDirArquivos = new string[] {""} ;
         P017Q2_A1603ParVerXSD = new short[1] ;
         P017Q2_n1603ParVerXSD = new bool[] {false} ;
         P017Q2_A224ParCodigo = new long[1] ;
         A246ParDirArquivos = "";
         AV9AuxParDirArquivos = "";
         AV11LinkArquivoXSD = "";
         // The file object is rooted at the context's physical path.
         AV14File = new GxFile(context.GetPhysicalPath());
         AV16Content = "";
         AV18SubString = "";
         // The provider is given these one-element arrays; cursor 0 writes each row's columns into
         // them, and the loop reads element [0].
         pr_default = new DataStoreProvider(context, new pnuc551__default(),
            new Object[][] {
                new Object[] {
               P017Q2_A246ParDirArquivos, P017Q2_A1603ParVerXSD, P017Q2_n1603ParVerXSD, P017Q2_A224ParCodigo
               }
            }
         );
      }

      private short A1603ParVerXSD ;
      private short AV10AuxParVerXSD ;
      private short AV19PosInicial ;
      private short AV20PosFinal ;
      private short AV21Length ;
      private long A224ParCodigo ;
      private bool n1603ParVerXSD ;
      private bool AV13isAchouContraBarra ;
      private string AV16Content ;
      private string AV22StrVersaoXSD ;
      private string AV8NomeXSD ;
      private string A246ParDirArquivos ;
      private string AV9AuxParDirArquivos ;
      private string AV11LinkArquivoXSD ;
      private string AV18SubString ;
      private GxFile AV14File ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P017Q2_A246ParDirArquivos ;
      private short[] P017Q2_A1603ParVerXSD ;
      private bool[] P017Q2_n1603ParVerXSD ;
      private long[] P017Q2_A224ParCodigo ;
      private string aP0_StrVersaoXSD ;
   }

   /// <summary>
   /// Helper for pnuc551 that defines its single cursor and copies each result column into the
   /// matching buffer.
   /// </summary>
   public class pnuc551__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so it is built once on first use and then shared by every instance.
         if ( def == null )
         {
            Object[] prmP017Q2;
            prmP017Q2 = new Object[] {
            };
            // TOP 1 with ORDER BY ParCodigo returns the row with the lowest ParCodigo; NOLOCK
            // reads without waiting on row locks.
            def= new CursorDef[] {
                new CursorDef("P017Q2", "SELECT TOP 1 [ParDirArquivos], [ParVerXSD], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017Q2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the directory, column 2 the version together with its null flag, and
               // column 3 the code; the buffer order matches the arrays passed in
               // pnuc551.initialize.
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
