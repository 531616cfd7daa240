/*
 * Computes MD5 digests as lowercase hexadecimal strings. gxep_md5string hashes the UTF-8 bytes of
 * a string and gxep_md5file hashes the full bytes of a file; each returns 32 hex characters
 * through its out parameter. The plain execute and executeSubmit entry points only reset the
 * result, so they return an empty MD5.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Dynamic;
using System.Security.Cryptography;
using System.Text;
using System.IO;
namespace GeneXus.Programs{
   public class pnuc046 : GXProcedure
   {
      public pnuc046( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Sharing the caller's context sets IsMain to false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc046( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// ExecutePrivate only runs cleanup, so aP1_MD5 comes back as the empty string set just
      /// before.
      /// </summary>
      public void execute( string aP0_Filename ,
                           out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         initialize();
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
      }

      public String executeUdp( string aP0_Filename )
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

      public void gxep_md5file( string aP0_Filename ,
                                out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         initialize();
         // The whole file is loaded into memory before hashing; if the file is missing or
         // unreadable, ReadAllBytes throws before any result is set.
         byte[] data = File.ReadAllBytes( AV9Filename);
          using (MD5 md5Hash = MD5.Create()) {
            byte[] hash = md5Hash.ComputeHash(data);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
               // The x2 format writes each of the 16 digest bytes as two lowercase hex digits, so
               // byte 10 becomes 0a and the result is 32 characters long.
               sb.Append(hash[i].ToString("x2"));
            }
            AV10MD5 = sb.ToString().Trim();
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
         // With UTF-8, each non-ASCII character contributes several bytes, so the digest matches
         // other MD5 implementations that use UTF-8.
         byte[] data = Encoding.UTF8.GetBytes( AV11Dados);
         using (MD5 md5Hash = MD5.Create()) {
            byte[] hash = md5Hash.ComputeHash(data);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
               sb.Append(hash[i].ToString("x2"));
            }
            AV10MD5 = sb.ToString().Trim();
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
         AV10MD5 = "";
      }

      private string AV11Dados ;
      private string AV9Filename ;
      private string AV10MD5 ;
      private string aP1_MD5 ;
   }

}
