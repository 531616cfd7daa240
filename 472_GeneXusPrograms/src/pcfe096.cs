/*
 * Checks an XML string against an XSD schema file and returns a numeric error code with a message.
 * All three entry points copy the inputs into fields, call initialize to create the XML reader,
 * and then run executePrivate. executePrivate reads the document node by node until the reader
 * reports an error or reaches the end. The reader exists only after initialize runs, so initialize
 * must come before executePrivate.
 */
using System;
using System.Windows.Forms;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   public class pcfe096_wrapper : GXJWin
   {
      public pcfe096_wrapper( int remoteHandle , ModelContext context ) : base(remoteHandle, context)
      {
      }
   }

   public class pcfe096 : GXWinProcedure
   {
      public pcfe096( int remoteHandle ,
                      ModelContext jContext ) : base(remoteHandle, jContext)
      {
         // This constructor builds its own context and loads data stores. Setting IsMain means
         // cleanup will close this context's connections.
         IsMain = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pcfe096( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// This constructor reuses the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcfe096( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pcfe096( IGxContext context ,
                      int remoteHandle ,
                      ModelContext pModelContext ) : base(remoteHandle, pModelContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_XML ,
                           String aP1_XSDFilename ,
                           out short aP2_ErrorCode ,
                           out String aP3_ErrorDsc )
      {
         this.AV8XML = aP0_XML;
         this.AV9XSDFilename = aP1_XSDFilename;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_ErrorCode=this.AV11ErrorCode;
         aP3_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Works like execute, but returns the description as the function result and passes the code
      /// through the out parameter.
      /// </summary>
      public String executeUdp( String aP0_XML ,
                                String aP1_XSDFilename ,
                                out short aP2_ErrorCode )
      {
         this.AV8XML = aP0_XML;
         this.AV9XSDFilename = aP1_XSDFilename;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_ErrorCode=this.AV11ErrorCode;
         aP3_ErrorDsc=this.AV12ErrorDsc;
         return AV12ErrorDsc ;
      }

      /// <summary>
      /// Builds a separate instance with its own context, seeded with this context's submit
      /// configuration. Its executePrivate is queued on the thread pool with the current culture
      /// carried over, and this call returns without waiting.
      /// </summary>
      public void executeSubmit( String aP0_XML ,
                                 String aP1_XSDFilename ,
                                 out short aP2_ErrorCode ,
                                 out String aP3_ErrorDsc )
      {
         pcfe096 objpcfe096;
         objpcfe096 = new pcfe096();
         objpcfe096.AV8XML = aP0_XML;
         objpcfe096.AV9XSDFilename = aP1_XSDFilename;
         objpcfe096.AV11ErrorCode = 0 ;
         objpcfe096.AV12ErrorDsc = "" ;
         objpcfe096.context.SetSubmitInitialConfig(context);
         objpcfe096.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe096);
         aP2_ErrorCode=this.AV11ErrorCode;
         aP3_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Worker-thread entry point: any exception from the validation is written to the event log
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe096)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The schema is registered with an empty namespace, and the validation type is set before
         // the string is opened, so every Read below is checked against the schema.
         AV10XMLReader.AddSchema(AV9XSDFilename, "");
         AV10XMLReader.ValidationType = 1;
         AV10XMLReader.OpenFromString(AV8XML);
         AV11ErrorCode = 0;
         // The loop ends at end of file or at the first Read whose code is not 100. The
         // description is overwritten on each pass, so afterwards it holds the text from the last
         // read.
         while ( ( AV11ErrorCode == 0 ) && ( ! AV10XMLReader.EOF ) )
         {
            AV10XMLReader.Read();
            if ( AV10XMLReader.ErrCode != 100 )
            {
               AV11ErrorCode = AV10XMLReader.ErrCode;
            }
            AV12ErrorDsc = AV10XMLReader.ErrDescription;
         }
         AV10XMLReader.Close();
         // A nonzero code wraps the reader's last description in a failure message. Zero replaces
         // it with a fixed success text.
         if ( ! ((AV11ErrorCode==0)) )
         {
            AV12ErrorDsc = "Falla al validar el documento [" + AV12ErrorDsc + "]";
         }
         else
         {
            AV12ErrorDsc = "¡Archivo validado correctamente!";
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, but exitApplication is called in every
      /// case.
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
      /// Each call creates a new reader rooted at the context's physical path and resets the
      /// context error flag.
      /// </summary>
      public override void initialize( )
      {
         AV10XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private short AV11ErrorCode ;
      private String AV8XML ;
      private String AV9XSDFilename ;
      private String AV12ErrorDsc ;
      private short aP2_ErrorCode ;
      private String aP3_ErrorDsc ;
      private GeneXus.XML.GXXMLReader AV10XMLReader ;
   }

}
