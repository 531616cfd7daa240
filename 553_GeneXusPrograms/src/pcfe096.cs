/*
 * Validates an XML string against an XSD schema file and reports the outcome as a numeric code
 * plus a message. Callers set the input fields through execute, executeUdp or executeSubmit, and
 * each of these calls initialize to build the XML reader and then executePrivate. executePrivate
 * reads the document until the reader reports an error or reaches the end. The code and message it
 * leaves in the fields are copied to the out parameters, and cleanup closes connections only when
 * this instance created its own context.
 */
using System;
using GeneXus.Programs;
using System.Xml;
using System.Threading;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Windows;
using com.genexus;

namespace GeneXus.Programs
{
   public class pcfe096_wrapper : GXJWin
   {
      public pcfe096_wrapper( int hnd ,
                              ModelContext jContext )
         : base( hnd, jContext )
      {
      }

   }

	public class pcfe096 : GXWinProcedure
	{
      /// <summary>
      /// Constructors that build a new GxContext set IsMain to true, so cleanup closes that
      /// context's connections. Those taking a caller's context set it to false and leave the
      /// caller's connections open.
      /// </summary>
      public pcfe096( int hnd ,
                      ModelContext jContext )
         : base( hnd, jContext )
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pcfe096( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pcfe096( IGxContext context )
         : base( -1, null )
		{
         this.context = context;
         IsMain = false;
      }

      public pcfe096( IGxContext context ,
                      int hnd ,
                      ModelContext jContext )
         : base( hnd, jContext )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_XML ,
                           string aP1_XSDFilename ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV8XML = aP0_XML;
         this.AV9XSDFilename = aP1_XSDFilename;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         // initialize must run before executePrivate because it creates the reader that
         // executePrivate uses.
         initialize();
         executePrivate();
         aP2_ErrorCode=this.AV11ErrorCode;
         aP3_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Returns the message, while the code still comes back through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_XML ,
                                string aP1_XSDFilename ,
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

      public void executeSubmit( string aP0_XML ,
                                 string aP1_XSDFilename ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         pcfe096 objpcfe096;
         objpcfe096 = new pcfe096();
         objpcfe096.AV8XML = aP0_XML;
         objpcfe096.AV9XSDFilename = aP1_XSDFilename;
         objpcfe096.AV11ErrorCode = 0 ;
         objpcfe096.AV12ErrorDsc = "" ;
         objpcfe096.context.SetSubmitInitialConfig(context);
         objpcfe096.initialize();
         // The work runs on a pool thread against the new instance, whose context is seeded from
         // this one by SetSubmitInitialConfig.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe096);
         aP2_ErrorCode=this.AV11ErrorCode;
         aP3_ErrorDsc=this.AV12ErrorDsc;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe096)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are written to the event log before being rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV10XMLReader.AddSchema( AV9XSDFilename, "");
         AV10XMLReader.ValidationType = 1;
         // The schema is registered and validation is set before the string is opened, so every
         // read is checked against it.
         AV10XMLReader.OpenFromString( AV8XML);
         AV11ErrorCode = 0;
         while ( ( AV11ErrorCode == 0 ) && ( ! AV10XMLReader.EOF ) )
         {
            AV10XMLReader.Read();
            // Reader code 100 is not stored as a failure, so the loop goes on past it. Any other
            // code, zero included, is stored, and a nonzero one ends the loop after this pass.
            if ( AV10XMLReader.ErrCode != 100 )
            {
               AV11ErrorCode = AV10XMLReader.ErrCode;
            }
            // The description is overwritten on every read, so it ends as the text of the last
            // read, which is the failing one when the loop stops on an error.
            AV12ErrorDsc = AV10XMLReader.ErrDescription;
         }
         AV10XMLReader.Close();
         if ( AV11ErrorCode != 0 )
         {
            // For example, a failing read with description D leaves the message as the fixed
            // prefix followed by [D].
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

      public override void initialize( )
      {
         AV10XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11ErrorCode ;
      private short aP2_ErrorCode ;
      private string AV8XML ;
      private string AV9XSDFilename ;
      private string AV12ErrorDsc ;
      private string aP3_ErrorDsc ;
      private GXXMLReader AV10XMLReader ;
   }

}
