/*
 * Returns the MD5 digest of a file's bytes or of a string's UTF-8 bytes as lowercase hexadecimal
 * text. gxep_md5file and gxep_md5string each clear the result, hash their input, run
 * ExecutePrivate and cleanup, and hand the text back through an out parameter. execute and
 * executeSubmit only set the inputs and run the procedure body, which performs no hashing, so
 * these two paths return whatever AV10MD5 holds. The two constructors decide whether cleanup
 * closes the database connections.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.GXSqlHelper;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.Mail.Authentication;
using System.Data;
using GeneXus.Data.ADO;
using GeneXus.Drawing;
using System.IO;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public class pnuc046 : GXProcedure
   {
      /// <summary>
      /// Standalone use: the constructor creates its own context and sets IsMain, so cleanup also
      /// closes the connections of that context.
      /// </summary>
      public pnuc046( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: the constructor borrows the caller's context and leaves IsMain false, so
      /// cleanup leaves the caller's connections open.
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

      /// <summary>
      /// The class's own aP1_MD5 field is the out target, and the method returns AV10MD5, which
      /// holds the same value.
      /// </summary>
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
         // The whole file is loaded into memory at once; a missing or unreadable file throws here,
         // before any result is assigned.
         byte[] bytesStr = File.ReadAllBytes(this.AV9Filename);
         using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create()) {
            byte[] hash = md5.ComputeHash(bytesStr);
            // Build the hexadecimal string
            System.Text.StringBuilder value = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; i++){
                 // The "x2" format gives two lowercase hex digits per byte, padding with a leading
                 // zero (byte 0x0A becomes "0a"), so the 16-byte MD5 digest becomes a 32-character
                 // string.
                 value.Append(hash[i].ToString("x2"));
            }  
            this.AV10MD5 = value.ToString().Trim();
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
         // The text is hashed as UTF-8, so a non-ASCII character such as "é" adds two bytes. A
         // null input throws inside GetBytes before any hashing takes place.
         byte[] bytesStr = System.Text.Encoding.UTF8.GetBytes(this.AV11Dados);
         using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create()) {
            byte[] hash = md5.ComputeHash(bytesStr);
            // Build the hexadecimal string
            System.Text.StringBuilder value = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; i++){
                 value.Append(hash[i].ToString("x2"));
            }  
            this.AV10MD5 = value.ToString().Trim();
         }
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain).
      /// </summary>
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
      /// This clears the result so that a reused instance does not return an earlier digest.
      /// </summary>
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
