/*
 * Resolves the export folder. It reads the file-directory column from the first row of cursor 0
 * and makes sure the path ends in a backslash. It then appends "Exportacion\", creates that folder
 * if it is absent, and returns the resulting path through execute. Callers must go through execute
 * or executeSubmit, because both run initialize to bind the cursor buffers before executePrivate
 * reads them. executePrivate ends with cleanup, which closes connections only when the instance
 * owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
using com.genexus;
namespace GeneXus.Programs {
   public class pnuc310 : GXWinProcedure {
      /// <summary>
      /// The handle constructor and the parameter-less one each build and own a new context and
      /// load its data stores, so IsMain is true and cleanup later closes those connections.
      /// </summary>
      public pnuc310( int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc310( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructors given a context share the caller's context and leave IsMain false, so cleanup
      /// does not close connections the caller still uses.
      /// </summary>
      public pnuc310( IGxContext context ) : base(-1, (ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc310( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out string aP0_DiretorioExportacao )
      {
         this.AV15DiretorioExportacao = "";
         initialize();
         executePrivate();
         aP0_DiretorioExportacao=this.AV15DiretorioExportacao;
      }

      /// <summary>
      /// Passes a field as the out target and returns the path that execute has just stored in
      /// AV15DiretorioExportacao.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_DiretorioExportacao);
         return AV15DiretorioExportacao ;
      }

      /// <summary>
      /// A fresh instance is initialized with the caller's submit configuration and queued on the
      /// thread pool. The out value is read from this instance's own field, not from the queued
      /// instance, which keeps its result to itself.
      /// </summary>
      public void executeSubmit( out string aP0_DiretorioExportacao )
      {
         pnuc310 objpnuc310;
         objpnuc310 = new pnuc310();
         objpnuc310.AV15DiretorioExportacao = "";
         objpnuc310.context.SetSubmitInitialConfig(context);
         objpnuc310.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc310);
         aP0_DiretorioExportacao=this.AV15DiretorioExportacao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc310)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00T72 */
         pr_default.execute(0);
         // Only the first row is used: the loop copies its column and breaks. When the cursor
         // yields no row (status 101), the path keeps the empty value set by initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A246ParDirArquivos = P00T72_A246ParDirArquivos[0];
            A224ParCodigo = P00T72_A224ParCodigo[0];
            AV10ParDirArquivos = A246ParDirArquivos;
            break;
         }
         pr_default.close(0);
         AV10ParDirArquivos = StringUtil.Trim( AV10ParDirArquivos);
         AV12length = (short)(StringUtil.Len( AV10ParDirArquivos));
         // The search starts at the last character, so a nonzero result means the path already
         // ends in a backslash. For example, "C:\Dados" (length 8) gives 0 and becomes
         // "C:\Dados\Exportacion\", while "C:\Dados\" gives 9 and only gets "Exportacion\"
         // appended.
         AV14achouContraBarra = (short)(StringUtil.StringSearch( AV10ParDirArquivos, "\\", AV12length));
         AV15DiretorioExportacao = StringUtil.Trim( AV10ParDirArquivos);
         if ( 0 == AV14achouContraBarra )
         {
            AV15DiretorioExportacao += "\\";
         }
         AV15DiretorioExportacao += "Exportacion\\";
         AV16Directory.Source = AV15DiretorioExportacao;
         // The folder is created only when it does not exist, so repeated runs reuse it.
         if ( ! AV16Directory.Exists() )
         {
            AV16Directory.Create();
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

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
      /// Must run before executePrivate: it allocates the one-element arrays that cursor 0 fills,
      /// wires them into pr_default, and clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00T72_A246ParDirArquivos = new string[] {""} ;
         P00T72_A224ParCodigo = new long[1] ;
         A246ParDirArquivos = "";
         AV10ParDirArquivos = "";
         AV16Directory = new GxDirectory("");
         pr_default = new DataStoreProvider(context, new pnuc310__default(),
            new Object[][] {
                new Object[] {
               P00T72_A246ParDirArquivos, P00T72_A224ParCodigo
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12length ;
      private short AV14achouContraBarra ;
      private long A224ParCodigo ;
      private string scmdbuf ;
      private string A246ParDirArquivos ;
      private string AV15DiretorioExportacao ;
      private string AV10ParDirArquivos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00T72_A246ParDirArquivos ;
      private long[] P00T72_A224ParCodigo ;
      private string aP0_DiretorioExportacao ;
      private GxDirectory AV16Directory ;
   }

}
