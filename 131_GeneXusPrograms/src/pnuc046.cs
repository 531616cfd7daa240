using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
    public class pnuc046 : GXProcedure
    {
        public pnuc046()
        {
            context = new GxContext();
			#if !MONO
			DataStoreUtil.LoadDataStores(context);
			#endif
			IsMain = true;
            context.SetDefaultTheme("Blank");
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

        public void gxep_md5file( string aP0_Filename ,
                                  out string aP1_MD5 )
        {
          this.AV9Filename = aP0_Filename;
          this.AV10MD5 = "" ;
          initialize();
          byte[] data = System.IO.File.ReadAllBytes(AV9Filename);
          // Create a new instance of the MD5CryptoServiceProvider object.
          using (System.Security.Cryptography.MD5 md5Hash = MD5.Create())
          {
            // Convert the input string to a byte array and compute the hash.
            byte[] hashBytes = md5Hash.ComputeHash(data);
            // Convert the byte array to hexadecimal string
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hashBytes.Length; i++)
            {
                sb.Append(hashBytes[i].ToString("x2"));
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
          byte[] data = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
          using (System.Security.Cryptography.MD5 md5Hash = MD5.Create())
          {
             // Create a new instance of the MD5CryptoServiceProvider object.
             // Convert the input string to a byte array and compute the hash.
             byte[] hashBytes = md5Hash.ComputeHash(data);
             // Convert the byte array to hexadecimal string
             StringBuilder sb = new StringBuilder();
             for (int i = 0; i < hashBytes.Length; i++)
             {
                 sb.Append(hashBytes[i].ToString("x2"));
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
