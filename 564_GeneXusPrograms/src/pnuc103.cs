/*
 * Gets a repository file through pstor013 and checks that it really exists. It then works out the
 * file's extension, makes sure the target folder is there and copies the file into it under a name
 * built from the company and repository codes. execute and executeSubmit load the inputs into
 * fields and clear the outputs. execute then calls initialize, which creates the file and
 * directory objects, before ExecutePrivate, and copies the fields back into the out parameters.
 * Every step shares its state through instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes a repository file (TNUC009, read through pstor013 wherever it is kept: the row itself,
   /// its auxiliary base64 row or the cloud storage) into a folder and returns the file's full name.
   /// The name is made of the company and repository codes, so every image keeps its own file:
   /// for company 9999999999 and repository 42 with a PNG the file is 9999999999_42.png.
   /// isError is set when the record or its content is missing or the copy fails.
   /// </summary>
   public class pnuc103 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and sets IsMain, so cleanup closes the connections this run opened.
      /// </summary>
      public pnuc103( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Uses the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pnuc103( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           long aP1_RepCodigo ,
                           string aP2_Folder ,
                           out string aP3_Filename ,
                           out bool aP4_isError )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9RepCodigo = aP1_RepCodigo;
         this.AV10Folder = aP2_Folder;
         this.AV11Filename = "" ;
         this.AV12isError = false ;
         initialize();
         ExecutePrivate();
         aP3_Filename=this.AV11Filename;
         aP4_isError=this.AV12isError;
      }

      /// <summary>
      /// Gives the error flag as the return value rather than an out parameter; the aP4_isError
      /// field only receives the out value so it can be discarded.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              long aP1_RepCodigo ,
                              string aP2_Folder ,
                              out string aP3_Filename )
      {
         execute(aP0_EmpCodigo, aP1_RepCodigo, aP2_Folder, out aP3_Filename, out aP4_isError);
         return AV12isError ;
      }

      /// <summary>
      /// Loads the same inputs as execute but runs through SubmitImpl; the out parameters are read
      /// from the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_RepCodigo ,
                                 string aP2_Folder ,
                                 out string aP3_Filename ,
                                 out bool aP4_isError )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9RepCodigo = aP1_RepCodigo;
         this.AV10Folder = aP2_Folder;
         this.AV11Filename = "" ;
         this.AV12isError = false ;
         SubmitImpl();
         aP3_Filename=this.AV11Filename;
         aP4_isError=this.AV12isError;
      }

      protected override void ExecutePrivate( )
      {
         AV11Filename = "";
         AV12isError = false;
         // Return type 2 hands the content back as a file, whatever the place it is kept in.
         new pstor013(context ).execute(  AV9RepCodigo,  AV8EmpCodigo,  0,  "",  0,  0,  2, out  AV13AchouArquivo, out  AV14RepArquivo, out  AV15NomeArquivo, out  AV16ArqBase64) ;
         // AV14RepArquivo is the path pstor013 gave back for return type 2; the copy is made from
         // it.
         AV17File.Source = AV14RepArquivo;
         // A found flag alone is not enough, because the path must also point at a real file; on
         // either failure Filename stays empty.
         if ( ! AV13AchouArquivo || ! AV17File.Exists() )
         {
            AV12isError = true;
            // This early exit skips the cleanup at the end of the method, so it must run here.
            cleanup();
            if (true) return;
         }
         AV18Extensao = AV17File.GetExtension();
         // When the source file has no extension, the stored file name is used instead: a source
         // with no extension but a stored name "logo.png" gives "png".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18Extensao)) )
         {
            AV19AuxFile.Source = StringUtil.Trim( AV15NomeArquivo);
            AV18Extensao = AV19AuxFile.GetExtension();
         }
         AV20Directory.Source = AV10Folder;
         // The copy target must exist before Copy, so a missing folder is created, including on
         // the first run.
         if ( ! AV20Directory.Exists() )
         {
            AV20Directory.Create();
         }
         // Folder is joined with no separator added, so the caller must end it with one: folder
         // "C:\tmp\", company 12 and repository 7 give "C:\tmp\12_7". Str pads each number to 10
         // characters and Trim removes the padding.
         AV11Filename = AV10Folder + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9RepCodigo), 10, 0));
         // The dot is added only with an extension, so a file without one gets no trailing dot.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18Extensao)) )
         {
            AV11Filename = AV11Filename + "." + StringUtil.Trim( AV18Extensao);
         }
         AV17File.Copy(AV11Filename);
         // On a failed copy the name is cleared, so callers never get a path that was not written.
         if ( AV17File.ErrCode != 0 )
         {
            AV11Filename = "";
            AV12isError = true;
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

      /// <summary>
      /// Resets the strings and binds the file and directory objects to the application's physical
      /// path; ExecutePrivate needs these objects to exist.
      /// </summary>
      public override void initialize( )
      {
         AV14RepArquivo = "";
         AV15NomeArquivo = "";
         AV16ArqBase64 = "";
         AV18Extensao = "";
         AV17File = new GxFile(context.GetPhysicalPath());
         AV19AuxFile = new GxFile(context.GetPhysicalPath());
         AV20Directory = new GxDirectory(context.GetPhysicalPath());
      }

      private long AV8EmpCodigo ;
      private long AV9RepCodigo ;
      private bool AV12isError ;
      private bool AV13AchouArquivo ;
      private string AV10Folder ;
      private string AV11Filename ;
      private string AV14RepArquivo ;
      private string AV15NomeArquivo ;
      private string AV16ArqBase64 ;
      private string AV18Extensao ;
      private GxFile AV17File ;
      private GxFile AV19AuxFile ;
      private GxDirectory AV20Directory ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private bool aP4_isError ;
   }

}
