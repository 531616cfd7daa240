/*
 * Writes a caller-supplied XML text to a uniquely named file in a Temp subfolder of the base
 * directory returned by pnuc028. A caller runs it either inline through execute, or through
 * executeSubmit, which passes a fresh instance to the thread pool. Both paths set the three inputs
 * and then call initialize, which captures the current date and time and creates the writer.
 * executePrivate then builds the file name from those values, writes the text and calls cleanup.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using com.genexus;
using NetSdt = System.Collections.Generic;
using System.IO;
namespace GeneXus.Programs {
   public class pdbg001_wrapper : GXJWin
   {
      public pdbg001_wrapper( int hnd ,
                              ModelContext jContext ):base( hnd , jContext )
      {
      }
   }

   public class pdbg001 : GXWinProcedure
   {

      /// <summary>
      /// This constructor and the parameterless one create their own context and mark the run as
      /// main, so cleanup closes that context's connections.
      /// </summary>
      public pdbg001( int hnd ,
                            ModelContext jContext )
            : base( hnd , jContext )
      {
         IsMain = true;
         context = (IGxContext)new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pdbg001( )
      {
         context = (IGxContext)new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructors that receive a context share it with the caller and set IsMain false, so
      /// cleanup leaves its connections open for the caller.
      /// </summary>
      public pdbg001( IGxContext context )
            : base(-1,null)
      {
         this.context = context;
         IsMain = false;
      }

      public pdbg001( IGxContext context ,
                      int hnd ,
                            ModelContext jContext )
            : base( hnd , jContext )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_NomeObjeto ,
                        string aP1_Obs ,
                           string aP2_XML )
      {
         this.AV8NomeObjeto = aP0_NomeObjeto;
         this.AV9Obs = aP1_Obs;
         this.AV10XML = aP2_XML;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_NomeObjeto ,
                        string aP1_Obs ,
                           string aP2_XML )
      {
         // The queued work runs on a separate instance with its own context.
         // SetSubmitInitialConfig carries the caller's context settings over before initialize
         // runs.
         pdbg001 executeWorker = new pdbg001();
         executeWorker.AV8NomeObjeto = aP0_NomeObjeto;
         executeWorker.AV9Obs = aP1_Obs;
         executeWorker.AV10XML = aP2_XML;
         executeWorker.context.SetSubmitInitialConfig(context);
         executeWorker.initialize();
         // Returns at once; the file is written later on a pool thread, with the caller's culture
         // propagated.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), executeWorker);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdbg001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are logged to the event log under "Design" and rethrown
            // on that thread, not reported to the submitter.
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV15Diretorio;
         new pnuc028(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
         // The base path from pnuc028 is used as given, so it must end with a separator for
         // "Temp/" to become a subfolder rather than a suffix of its last name.
         AV15Diretorio = GXt_char1+"Temp/";
         AV14Directory.Source = AV15Diretorio;
         if ( ! (AV14Directory.Exists()) )
         {
            // The folder is created only when absent, so files already in it are kept.
            AV14Directory.Create();
         }
         AV12Filename = "";
         // Builds the date part as year-month-day with month and day padded to two digits; for
         // example, month 3 becomes "03".
         AV12Filename = AV12Filename+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0")+"_";
         // Colons in the time become dots, so "hh:mm:ss" turns into "hh.mm.ss".
         AV12Filename = AV12Filename+StringUtil.StringReplace( StringUtil.Trim( Gx_time), ":", ".")+"_";
         AV12Filename = AV12Filename + "T";
         // The managed thread id and, below, five characters of a new GUID keep names apart when
         // two calls fall in the same second with the same object name and note.
         AV12Filename = AV12Filename + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();
         AV12Filename = AV12Filename + "_";
         AV12Filename = AV12Filename+AV8NomeObjeto+"_"+AV9Obs+"_";
         AV13GUID = System.Guid.NewGuid( );
         AV12Filename = AV12Filename + StringUtil.Substring( AV13GUID.ToString(), 1, 5);
         AV12Filename = AV12Filename + ".xml";
         // Every character that is invalid in a file name, including path separators, becomes a
         // dot, so text in the object name or note cannot add subfolders to the path.
         char[] InvalidChars = Path.GetInvalidFileNameChars();
         for ( int i = 0 ; i < InvalidChars.Length ; i ++ )
         {
            AV12Filename = AV12Filename.Replace(InvalidChars[i], '.');
         }
         AV11XMLWriter.Open(AV15Diretorio+AV12Filename);
         // The XML is written exactly as passed, without parsing or escaping, and the writer is
         // closed before cleanup.
         AV11XMLWriter.WriteRawText(AV10XML);
         AV11XMLWriter.Close();
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void  cleanup( )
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
         AV15Diretorio = "";
         GXt_char1 = "";
         AV14Directory = new GxDirectory("");
         AV12Filename = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV13GUID = Guid.Empty;
         AV11XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         // The time and date used in the file name are captured here, so the name reflects when
         // the instance was initialized, not when the write happens.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private string GXt_char1 ;
      private String Gx_time ;
      private DateTime Gx_date ;
      private string AV10XML ;
      private string AV8NomeObjeto ;
      private string AV9Obs ;
      private string AV15Diretorio ;
      private string AV12Filename ;
      private Guid AV13GUID ;
      private GeneXus.XML.GXXMLWriter AV11XMLWriter ;
      private GxDirectory AV14Directory ;
   }

}
