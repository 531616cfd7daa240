/*
 * Rewrites up to three PDFReport.ini files under a given base folder, replacing the placeholder
 * #DORRAVIA_PATH# in each with that folder. The win file is always in the list; two web files are
 * added only when their module flags are set. Each file that exists is read line by line,
 * rejoined, placeholder-substituted and written back as UTF-8. Any exception clears the success
 * flag and yields error code 101 with a formatted message built from pcfe025's description and the
 * exception text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cf;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pwiz006 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads data stores, and IsMain makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public pwiz006( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves that caller's connections open at cleanup.
      /// </summary>
      public pwiz006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets the outputs to false, 0 and empty, so a run that ends early still reports clean
      /// defaults, then initializes fields, runs the procedure and copies the results out.
      /// </summary>
      public void execute( string aP0_pDorraViaPath ,
                           bool aP1_isModuloDorraVia ,
                           bool aP2_isModuloWeb ,
                           out bool aP3_ArquivosConfigurados ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV15pDorraViaPath = aP0_pDorraViaPath;
         this.AV18isModuloDorraVia = aP1_isModuloDorraVia;
         this.AV16isModuloWeb = aP2_isModuloWeb;
         this.AV22ArquivosConfigurados = false ;
         this.AV19ErrorCode = 0 ;
         this.AV20ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_ArquivosConfigurados=this.AV22ArquivosConfigurados;
         aP4_ErrorCode=this.AV19ErrorCode;
         aP5_ErrorDsc=this.AV20ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but the error description is returned instead of passed out; the sixth
      /// argument goes to the private aP5_ErrorDsc field.
      /// </summary>
      public string executeUdp( string aP0_pDorraViaPath ,
                                bool aP1_isModuloDorraVia ,
                                bool aP2_isModuloWeb ,
                                out bool aP3_ArquivosConfigurados ,
                                out short aP4_ErrorCode )
      {
         execute(aP0_pDorraViaPath, aP1_isModuloDorraVia, aP2_isModuloWeb, out aP3_ArquivosConfigurados, out aP4_ErrorCode, out aP5_ErrorDsc);
         return AV20ErrorDsc ;
      }

      /// <summary>
      /// Sets the same inputs and defaults as execute but hands off to SubmitImpl, and then copies
      /// the output fields as they stand right after that call.
      /// </summary>
      public void executeSubmit( string aP0_pDorraViaPath ,
                                 bool aP1_isModuloDorraVia ,
                                 bool aP2_isModuloWeb ,
                                 out bool aP3_ArquivosConfigurados ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         this.AV15pDorraViaPath = aP0_pDorraViaPath;
         this.AV18isModuloDorraVia = aP1_isModuloDorraVia;
         this.AV16isModuloWeb = aP2_isModuloWeb;
         this.AV22ArquivosConfigurados = false ;
         this.AV19ErrorCode = 0 ;
         this.AV20ErrorDsc = "" ;
         SubmitImpl();
         aP3_ArquivosConfigurados=this.AV22ArquivosConfigurados;
         aP4_ErrorCode=this.AV19ErrorCode;
         aP5_ErrorDsc=this.AV20ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV22ArquivosConfigurados = false;
            AV10DorraViaPath = AV15pDorraViaPath;
            // Compares the final character with both separators; for example "C:\Dorra" becomes
            // "C:\Dorra\", while "C:/Dorra/" is left as it is, so appending the relative names
            // below gives valid paths.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV10DorraViaPath, StringUtil.Len( AV10DorraViaPath), 1), "/") != 0 && StringUtil.StrCmp(StringUtil.Substring( AV10DorraViaPath, StringUtil.Len( AV10DorraViaPath), 1), "\\") != 0 )
            {
               AV10DorraViaPath += "\\";
            }
            AV13PDFReportsCollection.Clear();
            // The relative names use backslashes regardless of which separator ended the base
            // path.
            AV13PDFReportsCollection.Add("win\\PDFReport.ini", 0);
            if ( AV18isModuloDorraVia )
            {
               AV13PDFReportsCollection.Add("web\\DorraVia\\PDFReport.ini", 0);
            }
            if ( AV16isModuloWeb )
            {
               AV13PDFReportsCollection.Add("web\\DorraViaWeb\\PDFReport.ini", 0);
            }
            // The collection is indexed from 1, so the counter runs from 1 to Count inclusive.
            AV23GXV1 = 1;
            while ( AV23GXV1 <= AV13PDFReportsCollection.Count )
            {
               AV14PDFReport = (string)(AV13PDFReportsCollection.Item(AV23GXV1));
               AV8ConteudoArquivo = "";
               AV9File.Source = AV10DorraViaPath + AV14PDFReport;
               // A missing file is skipped without error and does not stop ArquivosConfigurados
               // from becoming true.
               if ( AV9File.Exists() )
               {
                  AV11i = (short)(context.FileIOInstance.dfropen(AV10DorraViaPath+AV14PDFReport, 1024, "", "", ""));
                  if ( AV11i == 0 )
                  {
                     // Reads each record as text and appends a newline after it, so the file's
                     // line structure survives the rewrite.
                     while ( context.FileIOInstance.dfrnext()==0 )
                     {
                        GXt_int1 = (short)(context.FileIOInstance.dfrgtxt(out AV12auxLongvarchar, 0));
                        AV11i = GXt_int1;
                        AV8ConteudoArquivo = AV8ConteudoArquivo + AV12auxLongvarchar + StringUtil.NewLine( );
                     }
                     AV11i = (short)(context.FileIOInstance.dfrclose());
                     // Trimming drops the newline added after the last line, along with any
                     // leading or trailing whitespace of the whole content.
                     AV8ConteudoArquivo = StringUtil.Trim( AV8ConteudoArquivo);
                     // The replacement and the write run only for a file that was opened for
                     // reading; one that could not be is left as it is on disk.
                     AV8ConteudoArquivo = StringUtil.StringReplace( AV8ConteudoArquivo, "#DORRAVIA_PATH#", AV10DorraViaPath);
                     // Opens the same path for writing, so the substituted content replaces the
                     // original file in UTF-8.
                     AV11i = (short)(context.FileIOInstance.dfwopen(AV10DorraViaPath+AV14PDFReport, "", "", 0, "UTF-8"));
                     if ( AV11i == 0 )
                     {
                        AV11i = (short)(context.FileIOInstance.dfwptxt(AV8ConteudoArquivo, 0));
                        if ( 0 == AV11i )
                        {
                           AV11i = (short)(context.FileIOInstance.dfwnext());
                        }
                     }
                     AV11i = (short)(context.FileIOInstance.dfwclose());
                  }
               }
               AV23GXV1 = (int)(AV23GXV1+1);
            }
            // Reached only when no exception was thrown; it is set even if some files were missing
            // or failed to open.
            AV22ArquivosConfigurados = true;
         }
         catch ( Exception e )
         {
            AV22ArquivosConfigurados = false;
            AV19ErrorCode = 101;
            GXt_char2 = AV20ErrorDsc;
            new pcfe025(context ).execute( AV19ErrorCode, 0, out GXt_char2);
            AV20ErrorDsc = GXt_char2;
            AV21AuxErrorDsc = e.ToString();
            // For example, with pcfe025 returning "X" the message is "[PWIZ006] 101 - X [
            // <exception text> ]".
            AV20ErrorDsc = "[" + StringUtil.Trim( AV24Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV20ErrorDsc) + " [ " + StringUtil.Trim( AV21AuxErrorDsc) + " ]";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only by a run that owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV20ErrorDsc = "";
         AV10DorraViaPath = "";
         AV13PDFReportsCollection = new GxSimpleCollection<string>();
         AV14PDFReport = "";
         AV8ConteudoArquivo = "";
         // The file object is rooted at the context's physical path, and its Source is later set
         // to the full path of each file.
         AV9File = new GxFile( context.GetPhysicalPath( ));
         AV12auxLongvarchar = "";
         GXt_char2 = "";
         AV21AuxErrorDsc = "";
         AV24Pgmname = "";
         // The program name is used as the bracketed prefix of error messages.
         AV24Pgmname = "PWIZ006";
      }

      private short AV19ErrorCode ;
      private short AV11i ;
      private short GXt_int1 ;
      private int AV23GXV1 ;
      private string GXt_char2 ;
      private string AV24Pgmname ;
      private bool AV18isModuloDorraVia ;
      private bool AV16isModuloWeb ;
      private bool AV22ArquivosConfigurados ;
      private string AV8ConteudoArquivo ;
      private string AV12auxLongvarchar ;
      private string AV15pDorraViaPath ;
      private string AV20ErrorDsc ;
      private string AV10DorraViaPath ;
      private string AV14PDFReport ;
      private string AV21AuxErrorDsc ;
      private GxFile AV9File ;
      private GxSimpleCollection<string> AV13PDFReportsCollection ;
      private bool aP3_ArquivosConfigurados ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
   }

}
