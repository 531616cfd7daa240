/*
 * Computes the MD5 digest of a file's bytes or of a string's UTF-8 bytes and returns it as
 * lowercase hexadecimal, through gxep_md5file and gxep_md5string. Both of these initialize, hash
 * and format, then run ExecutePrivate and cleanup. execute and executeSubmit only reset the output
 * and return it empty, because ExecutePrivate itself does no hashing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Data;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Security.Cryptography;
namespace GeneXus.Programs {
   public class pnuc046 : GXProcedure
   {
      public pnuc046( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc046( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Filename ,
                           out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         initialize();
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
      }

      /// <summary>
      /// Returns the same empty string as execute. The value is read back from AV10MD5, so the
      /// field used as the out target only receives a copy.
      /// </summary>
      public string executeUdp( string aP0_Filename )
      {
         execute(aP0_Filename, out aP1_MD5);
         return AV10MD5 ;
      }

      public void executeSubmit( string aP0_Filename ,
                                 out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         SubmitImpl();
         aP1_MD5=this.AV10MD5;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// The whole file is read into memory at once, so a large file costs its full size in memory.
      /// A missing or unreadable path makes ReadAllBytes throw before any hashing starts.
      /// </summary>
      public void gxep_md5file( string aP0_Filename ,
                                out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         initialize();
         byte[] AV13buffer ;
         System.Text.StringBuilder AV11Result ;
         byte[] AV14hash ;
         int AV15i ;
         AV13buffer = System.IO.File.ReadAllBytes( AV9Filename);
         System.Security.Cryptography.MD5 AV12md5 = System.Security.Cryptography.MD5.Create();
         try
         {
            AV14hash = AV12md5.ComputeHash( AV13buffer);
            AV11Result = new System.Text.StringBuilder();
            AV15i = 0;
            // Each of the 16 digest bytes becomes two lowercase hex digits, so the result is
            // always 32 characters long. For example, a byte of 10 becomes "0a", and the leading
            // zero keeps every byte at a fixed position.
            while ( AV15i < AV14hash.Length )
            {
               AV11Result.Append( AV14hash[AV15i].ToString("x2"));
               AV15i = (int)(AV15i+1);
            }
            AV10MD5 = AV11Result.ToString().Trim();
         }
         finally
         {
            // The finally block releases the hash object even when ComputeHash throws.
            if (!( AV12md5 == null))  ((System.IDisposable)AV12md5).Dispose();
         }
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
         cleanup();
      }

      public void gxep_md5string( string aP0_Dados ,
                                  out string aP1_MD5 )
      {
         this.AV11Dados = aP0_Dados;
         this.AV10MD5 = "" ;
         initialize();
         byte[] AV13buffer ;
         System.Text.StringBuilder AV11Result ;
         byte[] AV14hash ;
         int AV15i ;
         // The digest depends on UTF-8 being used here: the same text encoded another way gives
         // different bytes and therefore a different digest.
         AV13buffer = System.Text.Encoding.UTF8.GetBytes( AV11Dados);
         System.Security.Cryptography.MD5 AV12md5 = System.Security.Cryptography.MD5.Create();
         try
         {
            AV14hash = AV12md5.ComputeHash( AV13buffer);
            AV11Result = new System.Text.StringBuilder();
            AV15i = 0;
            while ( AV15i < AV14hash.Length )
            {
               AV11Result.Append( AV14hash[AV15i].ToString("x2"));
               AV15i = (int)(AV15i+1);
            }
            AV10MD5 = AV11Result.ToString().Trim();
         }
         finally
         {
            if (!( AV12md5 == null))  ((System.IDisposable)AV12md5).Dispose();
         }
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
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
         AV10MD5 = "" ;
      }

      private string AV11Dados ;
      private string AV9Filename ;
      private string AV10MD5 ;
      private string aP1_MD5 ;
   }

}
