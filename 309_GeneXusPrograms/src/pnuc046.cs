/*
 * Computes MD5 digests as lowercase hex strings, either of a file's raw bytes through gxep_md5file
 * or of a string's UTF-8 bytes through gxep_md5string. Both methods reset the output, hash the
 * input, store the digest in AV10MD5 and copy it to their out parameter. pnuc048 calls the string
 * form through the nested constructor.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Data;
namespace GeneXus.Programs {
   public class pnuc046 : GXProcedure {
      public pnuc046( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// pnuc048 uses this constructor and passes its own context, so IsMain = false keeps cleanup
      /// from closing that shared context's connections.
      /// </summary>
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

      /// <summary>
      /// This runs only cleanup, so the plain execute entry point computes no digest.
      /// </summary>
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
         // Reads the whole file into memory at once; a missing or unreadable path throws here,
         // before any hash is made.
         byte[] bytes = File.ReadAllBytes(AV9Filename);
         using (MD5 md5 = MD5.Create())
         {
         byte[] hash = md5.ComputeHash(bytes);
         StringBuilder sb = new StringBuilder();
         // Each of the 16 hash bytes becomes two lowercase hex digits through "x2", for example
         // 0x0A gives "0a", so the digest is always 32 characters.
         for (int i = 0; i < hash.Length; i++)
         {
         sb.Append(hash[i].ToString("x2"));
         }
         AV10MD5 =  sb.ToString().Trim();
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
         // UTF-8 fixes the byte sequence, so the same text always gives the same digest; a
         // character such as "é" is hashed as two bytes.
         byte[] bytes = Encoding.UTF8.GetBytes(AV11Dados);
         using (MD5 md5 = MD5.Create())
         {
         byte[] hash = md5.ComputeHash(bytes);
         StringBuilder sb = new StringBuilder();
         for (int i = 0; i < hash.Length; i++)
         {
         sb.Append(hash[i].ToString("x2"));
         }
         AV10MD5 =  sb.ToString().Trim();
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
         // Clears the digest so a failed or skipped hash leaves an empty output.
         AV10MD5 = "";
      }

      private string AV11Dados ;
      private string AV9Filename ;
      private string AV10MD5 ;
      private string aP1_MD5 ;
   }

}
