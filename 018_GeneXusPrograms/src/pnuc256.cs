/*
 * Runs one of three maintenance passes over repository rows of types 5, 6, 14 and 15, picked by
 * the first true flag among isConverter, isDeletar and isUsarBlob. Conversion fills a blank Base64
 * column from the stored file and sets the file-kind column to 1. Deletion blanks the file column
 * and rederives its extension and name. The BLOB pass sets the file-kind column to 0. Each pass
 * opens a read cursor per type, issues one update per row, marks the "TNUC009" cache entry as
 * updated, commits once at the end and leaves a result text in ErrorDsc; any exception rolls back
 * and replaces that text with a failure message.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc256 : GXWinProcedure
   {
      /// <summary>
      /// Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc256( IGxContext context ) : base(-1,null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc256( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd,jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone instance: builds and loads its own context, and IsMain makes cleanup close
      /// those connections.
      /// </summary>
      public pnuc256( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc256( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd,jContext)
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the flags, clears the message, builds state in initialize, then
      /// runs. The out value is read after the run, so it holds the success or failure text; with
      /// all three flags false it stays empty.
      /// </summary>
      public void execute( bool aP0_isConverter ,
                           bool aP1_isDeletar ,
                           bool aP2_isUsarBlob ,
                           out string aP3_ErrorDsc )
      {
         this.AV12isConverter = aP0_isConverter;
         this.AV13isDeletar = aP1_isDeletar;
         this.AV17isUsarBlob = aP2_isUsarBlob;
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Same flow as execute, but the message is returned and also kept in the aP3_ErrorDsc field.
      /// </summary>
      public string executeUdp( bool aP0_isConverter ,
                                bool aP1_isDeletar ,
                                bool aP2_isUsarBlob )
      {
         this.AV12isConverter = aP0_isConverter;
         this.AV13isDeletar = aP1_isDeletar;
         this.AV17isUsarBlob = aP2_isUsarBlob;
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ErrorDsc=this.AV9ErrorDsc;
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Runs the pass on a new instance whose context is configured from this one, queued on the
      /// thread pool. PropagateCulture carries the current culture to the worker thread.
      /// </summary>
      public void executeSubmit( bool aP0_isConverter ,
                                 bool aP1_isDeletar ,
                                 bool aP2_isUsarBlob ,
                                 out string aP3_ErrorDsc )
      {
         pnuc256 objpnuc256;
         objpnuc256 = new pnuc256();
         objpnuc256.AV12isConverter = aP0_isConverter;
         objpnuc256.AV13isDeletar = aP1_isDeletar;
         objpnuc256.AV17isUsarBlob = aP2_isUsarBlob;
         objpnuc256.AV9ErrorDsc = "" ;
         objpnuc256.context.SetSubmitInitialConfig(context);
         objpnuc256.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc256);
         aP3_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Worker-thread entry: logs any exception under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc256)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Clearing and refilling the type collection on each run keeps repeated calls from piling up
      /// entries.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            AV8CollectionRepTipo.Clear();
            AV8CollectionRepTipo.Add(5, 0);
            AV8CollectionRepTipo.Add(6, 0);
            AV8CollectionRepTipo.Add(14, 0);
            AV8CollectionRepTipo.Add(15, 0);
            // The branches are else-if, so only the first true flag in this order runs a pass.
            if ( AV12isConverter )
            {
               AV15CountConvertidos = 0;
               // GXV1 is a 1-based index into the four-entry collection, so the outer loop runs
               // four times.
               AV21GXV1 = 1;
               while ( AV21GXV1 <= AV8CollectionRepTipo.Count )
               {
                  AV11RepTipo = (short)(AV8CollectionRepTipo.GetNumeric(AV21GXV1));
                  /* Using cursor P00P12 */
                  pr_default.execute(0, new Object[] {AV11RepTipo});
                  // Status 101 ends the cursor; each iteration first copies the fetched row from
                  // the one-element buffers into the A fields.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A194RepTipo = P00P12_A194RepTipo[0] ;
                     A196RepNome = P00P12_A196RepNome[0] ;
                     n196RepNome = P00P12_n196RepNome[0] ;
                     A341RepExtArquivo = P00P12_A341RepExtArquivo[0] ;
                     n341RepExtArquivo = P00P12_n341RepExtArquivo[0] ;
                     A193RepCodigo = P00P12_A193RepCodigo[0] ;
                     A1535ReqArqBase64 = P00P12_A1535ReqArqBase64[0] ;
                     n1535ReqArqBase64 = P00P12_n1535ReqArqBase64[0] ;
                     A1536ReqArqTipo = P00P12_A1536ReqArqTipo[0] ;
                     n1536ReqArqTipo = P00P12_n1536ReqArqTipo[0] ;
                     A195RepArquivo = P00P12_A195RepArquivo[0] ;
                     n195RepArquivo = P00P12_n195RepArquivo[0] ;
                     // Keeps the current row's code so the catch block can name the row being
                     // processed when a failure occurred.
                     AV16RepCodigo = A193RepCodigo;
                     // Only a value that is null or blank after right-trimming is rebuilt; a row
                     // that already has Base64 keeps it, but still gets kind 1 and is counted.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( A1535ReqArqBase64)) || P00P12_n1535ReqArqBase64[0] )
                     {
                        // Reads the file held in the file column and encodes it as Base64.
                        A1535ReqArqBase64 = context.FileToBase64( A195RepArquivo);
                        n1535ReqArqBase64 = false ;
                     }
                     A1536ReqArqTipo = 1;
                     n1536ReqArqTipo = false ;
                     AV15CountConvertidos++;
                     // Update cursor 1 writes Base64 and kind with their null flags, keyed by code
                     // and type. It is closed right away, and the cache entry is marked so later
                     // cached reads see the change.
                     pr_default.execute(1, new Object[] {n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, A193RepCodigo, A194RepTipo});
                     pr_default.close(1);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
                  AV21GXV1++;
               }
               // A single commit after all four types, so a failure on any row rolls back every
               // update of the pass.
               context.CommitDataStores("PNUC256");
               AV9ErrorDsc = "¡Conversión finalizada con éxito! %1 archivos BLOB fueron convertidos para Base64.";
               // The count fills %1 at width 4 with no decimals; for example, 7 conversions give "
               // 7".
               AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, StringUtil.Str( (decimal)(AV15CountConvertidos), 4, 0), "", "", "", "", "", "", "", "");
            }
            else if ( AV13isDeletar )
            {
               AV14CountDeletados = 0;
               AV23GXV2 = 1;
               while ( AV23GXV2 <= AV8CollectionRepTipo.Count )
               {
                  AV11RepTipo = (short)(AV8CollectionRepTipo.GetNumeric(AV23GXV2));
                  /* Using cursor P00P14 */
                  pr_default.execute(2, new Object[] {AV11RepTipo});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A194RepTipo = P00P14_A194RepTipo[0] ;
                     A196RepNome = P00P14_A196RepNome[0] ;
                     n196RepNome = P00P14_n196RepNome[0] ;
                     A341RepExtArquivo = P00P14_A341RepExtArquivo[0] ;
                     n341RepExtArquivo = P00P14_n341RepExtArquivo[0] ;
                     A193RepCodigo = P00P14_A193RepCodigo[0] ;
                     A195RepArquivo = P00P14_A195RepArquivo[0] ;
                     n195RepArquivo = P00P14_n195RepArquivo[0] ;
                     AV16RepCodigo = A193RepCodigo;
                     // The file column becomes empty but not null; the extension and name below
                     // are derived from that empty value so all three columns agree.
                     A195RepArquivo = "";
                     n195RepArquivo = false ;
                     AV14CountDeletados++;
                     A341RepExtArquivo = FileUtil.GetFileType( A195RepArquivo);
                     n341RepExtArquivo = false ;
                     A196RepNome = FileUtil.GetFileName( A195RepArquivo);
                     n196RepNome = false ;
                     // Update cursor 3 writes file, extension and name with their null flags for
                     // the same code and type key.
                     pr_default.execute(3, new Object[] {n195RepArquivo, A195RepArquivo, n341RepExtArquivo, A341RepExtArquivo, n196RepNome, A196RepNome, A193RepCodigo, A194RepTipo});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  AV23GXV2++;
               }
               context.CommitDataStores("PNUC256");
               AV9ErrorDsc = "¡Eliminación hecha con éxito!%1 archivos fueron eliminados.";
               AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, StringUtil.Str( (decimal)(AV14CountDeletados), 4, 0), "", "", "", "", "", "", "", "");
            }
            else if ( AV17isUsarBlob )
            {
               // No counter here, so the success text is fixed.
               AV25GXV3 = 1;
               while ( AV25GXV3 <= AV8CollectionRepTipo.Count )
               {
                  AV11RepTipo = (short)(AV8CollectionRepTipo.GetNumeric(AV25GXV3));
                  /* Using cursor P00P16 */
                  pr_default.execute(4, new Object[] {AV11RepTipo});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A194RepTipo = P00P16_A194RepTipo[0] ;
                     A1536ReqArqTipo = P00P16_A1536ReqArqTipo[0] ;
                     n1536ReqArqTipo = P00P16_n1536ReqArqTipo[0] ;
                     A193RepCodigo = P00P16_A193RepCodigo[0] ;
                     // Every fetched row of the four types gets kind 0, whatever its current
                     // value.
                     A1536ReqArqTipo = 0;
                     n1536ReqArqTipo = false ;
                     pr_default.execute(5, new Object[] {n1536ReqArqTipo, A1536ReqArqTipo, A193RepCodigo, A194RepTipo});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  AV25GXV3++;
               }
               context.CommitDataStores("PNUC256");
               AV9ErrorDsc = "¡Cambiado con éxito para usar archivos en BLOB!";
            }
         }
         catch ( Exception e )
         {
            // The commit only comes at the end of a pass, so this undoes every update made before
            // the failure.
            context.RollbackDataStores("PNUC256");
            // These checks are separate ifs, so a later true flag overwrites the earlier text. For
            // example, with isConverter and isUsarBlob both true, the conversion pass runs but the
            // BLOB failure text is reported.
            if ( AV12isConverter )
            {
               AV9ErrorDsc = "¡Falla en la conversión! Código del repositorio.[" + StringUtil.Str( (decimal)(AV16RepCodigo), 10, 0) + "].[ ";
            }
            if ( AV13isDeletar )
            {
               AV9ErrorDsc = "Falla en la eliminación del archivo BLOB. Código del repositorio.[" + StringUtil.Str( (decimal)(AV16RepCodigo), 10, 0) + "].[ ";
            }
            if ( AV17isUsarBlob )
            {
               AV9ErrorDsc = "¡Falla del proceso! Haga contacto con el soporte.";
            }
            // The full exception text is appended and the bracket opened above is closed with "
            // ]".
            AV10AuxErrorDsc = e.ToString();
            AV9ErrorDsc = AV9ErrorDsc + AV10AuxErrorDsc + " ]";
         }
         // Reached after both success and a caught failure, so connections are handled the same
         // way either way.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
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
      /// Must run before executePrivate: it creates the type collection, the row buffers and the
      /// provider that writes into them.
      /// </summary>
      public override void initialize( )
      {
         AV8CollectionRepTipo = new GxSimpleCollection();
         scmdbuf = "";
         // Each one-element array is a row buffer that the provider overwrites on every fetch of
         // its cursor.
         P00P12_A194RepTipo = new short[1] ;
         P00P12_A196RepNome = new string[] {""} ;
         P00P12_n196RepNome = new bool[] {false} ;
         P00P12_A341RepExtArquivo = new string[] {""} ;
         P00P12_n341RepExtArquivo = new bool[] {false} ;
         P00P12_A193RepCodigo = new long[1] ;
         P00P12_A1535ReqArqBase64 = new string[] {""} ;
         P00P12_n1535ReqArqBase64 = new bool[] {false} ;
         P00P12_A1536ReqArqTipo = new short[1] ;
         P00P12_n1536ReqArqTipo = new bool[] {false} ;
         P00P12_A195RepArquivo = new string[] {""} ;
         P00P12_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         P00P14_A194RepTipo = new short[1] ;
         P00P14_A196RepNome = new string[] {""} ;
         P00P14_n196RepNome = new bool[] {false} ;
         P00P14_A341RepExtArquivo = new string[] {""} ;
         P00P14_n341RepExtArquivo = new bool[] {false} ;
         P00P14_A193RepCodigo = new long[1] ;
         P00P14_A195RepArquivo = new string[] {""} ;
         P00P14_n195RepArquivo = new bool[] {false} ;
         P00P16_A194RepTipo = new short[1] ;
         P00P16_A1536ReqArqTipo = new short[1] ;
         P00P16_n1536ReqArqTipo = new bool[] {false} ;
         P00P16_A193RepCodigo = new long[1] ;
         AV10AuxErrorDsc = "";
         // The six slots line up with cursor numbers 0–5. The even slots are the three read
         // cursors with their output buffers. The odd slots are their updates, which return
         // nothing. The buffer order must match the copies made in executePrivate.
         pr_default = new DataStoreProvider(context, new pnuc256__default(),
            new Object[][] {
                new Object[] {
               P00P12_A194RepTipo, P00P12_A196RepNome, P00P12_n196RepNome, P00P12_A341RepExtArquivo, P00P12_n341RepExtArquivo, P00P12_A193RepCodigo, P00P12_A1535ReqArqBase64, P00P12_n1535ReqArqBase64, P00P12_A1536ReqArqTipo, P00P12_n1536ReqArqTipo,
               P00P12_A195RepArquivo, P00P12_n195RepArquivo
               }
               , new Object[] {
               }
               , new Object[] {
               P00P14_A194RepTipo, P00P14_A196RepNome, P00P14_n196RepNome, P00P14_A341RepExtArquivo, P00P14_n341RepExtArquivo, P00P14_A193RepCodigo, P00P14_A195RepArquivo, P00P14_n195RepArquivo
               }
               , new Object[] {
               }
               , new Object[] {
               P00P16_A194RepTipo, P00P16_A1536ReqArqTipo, P00P16_n1536ReqArqTipo, P00P16_A193RepCodigo
               }
               , new Object[] {
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Counters are short and are shown at width 4 in the result text.
      /// </summary>
      private short AV15CountConvertidos ;
      private short AV11RepTipo ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short AV14CountDeletados ;
      /// <summary>
      /// 1-based loop indexes over the type collection, one for each pass.
      /// </summary>
      private int AV21GXV1 ;
      private int AV23GXV2 ;
      private int AV25GXV3 ;
      /// <summary>
      /// Key of the current row together with A194RepTipo; both are passed as the last two
      /// arguments of every update.
      /// </summary>
      private long A193RepCodigo ;
      private long AV16RepCodigo ;
      private string scmdbuf ;
      /// <summary>
      /// Pass-selection flags copied from the caller; see the else-if order in executePrivate.
      /// </summary>
      private bool AV12isConverter ;
      private bool AV13isDeletar ;
      private bool AV17isUsarBlob ;
      /// <summary>
      /// The n-prefixed flags mark the matching column as null when true and are sent to the
      /// updates before each value.
      /// </summary>
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1535ReqArqBase64 ;
      private bool n1536ReqArqTipo ;
      private bool n195RepArquivo ;
      private string A1535ReqArqBase64 ;
      /// <summary>
      /// Result or failure text handed back to the caller.
      /// </summary>
      private string AV9ErrorDsc ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV10AuxErrorDsc ;
      private string A195RepArquivo ;
      /// <summary>
      /// The default data store; its SmartCacheProvider is told after each row update that the
      /// cached table changed.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00P12_A194RepTipo ;
      private string[] P00P12_A196RepNome ;
      private bool[] P00P12_n196RepNome ;
      private string[] P00P12_A341RepExtArquivo ;
      private bool[] P00P12_n341RepExtArquivo ;
      private long[] P00P12_A193RepCodigo ;
      private string[] P00P12_A1535ReqArqBase64 ;
      private bool[] P00P12_n1535ReqArqBase64 ;
      private short[] P00P12_A1536ReqArqTipo ;
      private bool[] P00P12_n1536ReqArqTipo ;
      private string[] P00P12_A195RepArquivo ;
      private bool[] P00P12_n195RepArquivo ;
      private short[] P00P14_A194RepTipo ;
      private string[] P00P14_A196RepNome ;
      private bool[] P00P14_n196RepNome ;
      private string[] P00P14_A341RepExtArquivo ;
      private bool[] P00P14_n341RepExtArquivo ;
      private long[] P00P14_A193RepCodigo ;
      private string[] P00P14_A195RepArquivo ;
      private bool[] P00P14_n195RepArquivo ;
      private short[] P00P16_A194RepTipo ;
      private short[] P00P16_A1536ReqArqTipo ;
      private bool[] P00P16_n1536ReqArqTipo ;
      private long[] P00P16_A193RepCodigo ;
      private string aP3_ErrorDsc ;
      /// <summary>
      /// Items are typed as double, so GetNumeric results are cast to short before being used as
      /// the cursor parameter.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV8CollectionRepTipo ;
   }

}
