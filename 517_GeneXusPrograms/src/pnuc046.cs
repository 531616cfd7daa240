/*
 * Computes MD5 digests as lowercase hexadecimal text, from either the full contents of a file or
 * the UTF-8 bytes of a string. gxep_md5file and gxep_md5string each clear the result and run
 * initialize. Each then hashes its input with System.Security.Cryptography.MD5, turns the digest
 * into hex, calls executePrivate (which only runs cleanup) and copies the text to its out
 * parameter. The generic execute, executeUdp and executeSubmit entry points store a file name and
 * run executePrivate on this instance or on a queued copy.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pnuc046_wrapper : GXJWin
	{
      public pnuc046_wrapper( int hnd ,
                              ModelContext jContext ) : base(hnd ,jContext)
      {
      }
	}

	public class pnuc046 : GXWinProcedure
	{
      override public int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      override public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      override public void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Constructors that build their own GxContext set IsMain, so cleanup closes the connections.
      /// The overloads that take a context share the caller's context and leave its connections
      /// open.
      /// </summary>
      public pnuc046( int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc046( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc046( IGxContext context ) : base(-1 ,null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc046( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Filename ,
                           out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         initialize();
         executePrivate();
         aP1_MD5=this.AV10MD5;
      }

      public string executeUdp( string aP0_Filename )
      {
         execute(aP0_Filename, out aP1_MD5);
         return AV10MD5 ;
      }

      /// <summary>
      /// Works on a new pnuc046 that receives the file name and copies its initial context settings
      /// from this instance. The method returns once the work item is on the thread pool.
      /// </summary>
      public void executeSubmit( string aP0_Filename ,
                                 out string aP1_MD5 )
      {
         pnuc046 objpnuc046;
         objpnuc046 = new pnuc046();
         objpnuc046.AV9Filename = aP0_Filename;
         objpnuc046.AV10MD5 = "" ;
         objpnuc046.context.SetSubmitInitialConfig(context);
         objpnuc046.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc046);
         aP1_MD5=this.AV10MD5;
      }

      /// <summary>
      /// Runs on a pool thread. An exception is logged to the event log and then thrown again from
      /// here.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc046)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         cleanup();
      }

      public void gxep_md5file( string aP0_Filename ,
                                out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         initialize();
         initialized = 1;
         // The whole file is read into memory in a single call, so memory use grows with the file
         // size. A missing file or a null name makes File.ReadAllBytes throw before any hash is
         // computed.
         byte[] inputBytes = System.IO.File.ReadAllBytes(AV9Filename);
         using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
         {
            // MD5 always yields 16 bytes. The "x2" format turns each byte into two lowercase hex
            // digits, so 10 becomes 0a and 255 becomes ff, and the text is always 32 characters
            // long.
            byte[] hash = md5.ComputeHash(inputBytes);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
               sb.Append(hash[i].ToString("x2"));
            }
            AV10MD5 = sb.ToString().Trim();
         }
         executePrivate();
         aP1_MD5=this.AV10MD5;
         cleanup();
      }

      public void gxep_md5string( string aP0_Dados ,
                                  out string aP1_MD5 )
      {
         this.AV11Dados = aP0_Dados;
         this.AV10MD5 = "" ;
         initialize();
         initialized = 1;
         // The string is encoded as UTF-8 before hashing, so a character such as é adds two bytes
         // rather than one. A null string makes GetBytes throw.
         byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
         using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
         {
            // The same 16-byte to 32-hex-digit conversion as in gxep_md5file. Both methods give
            // the same digest for a file and a string whose UTF-8 bytes are identical.
            byte[] hash = md5.ComputeHash(inputBytes);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
               sb.Append(hash[i].ToString("x2"));
            }
            AV10MD5 = sb.ToString().Trim();
         }
         executePrivate();
         aP1_MD5=this.AV10MD5;
         cleanup();
      }

      private short initialized ;
      private string AV11Dados ;
      private string AV9Filename ;
      private string AV10MD5 ;
      private string aP1_MD5 ;
	}

}
