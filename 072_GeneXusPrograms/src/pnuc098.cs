/*
 * Converts between a file, text and Base64 in a fixed priority order. A non-blank path has the
 * file's bytes encoded to Base64; otherwise non-blank text is UTF-8 encoded and then Base64
 * encoded; otherwise a non-blank Base64 value is decoded back to text as UTF-8. Blank means null,
 * empty or only trailing spaces. Results come back through the ref parameters, and executeUdp
 * returns the Base64 value.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
using System.Data;
using System.IO;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class pnuc098 : GXProcedure {
		/// <summary>
		/// A standalone instance owns its context and closes its connections in cleanup; one built
		/// with a caller's context leaves them open.
		/// </summary>
		public pnuc098()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc098( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both ref values are inputs as well as outputs. The branch that runs overwrites one of
		/// them and leaves the other as it was passed.
		/// </summary>
		public void execute( String aP0_Diretorio ,
							 ref String aP1_LongVarchar ,
							 ref String aP2_Base64 )
		{
			this.AV8Diretorio = aP0_Diretorio;
			this.AV9LongVarchar = aP1_LongVarchar;
			this.AV10Base64 = aP2_Base64;
			initialize();
			executePrivate();
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		public String executeUdp( String aP0_Diretorio ,
								  ref String aP1_LongVarchar )
		{
			this.AV8Diretorio = aP0_Diretorio;
			this.AV9LongVarchar = aP1_LongVarchar;
			this.AV10Base64 = aP2_Base64;
			initialize();
			executePrivate();
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
			return AV10Base64 ;
		}

		public void executeSubmit( String aP0_Diretorio ,
								   ref String aP1_LongVarchar ,
								   ref String aP2_Base64 )
		{
			pnuc098 objpnuc098;
			objpnuc098 = new pnuc098();
			objpnuc098.AV8Diretorio = aP0_Diretorio;
			objpnuc098.AV9LongVarchar = aP1_LongVarchar;
			objpnuc098.AV10Base64 = aP2_Base64;
			objpnuc098.context.SetSubmitInitialConfig(context);
			objpnuc098.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc098);
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc098)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate()
		{
			// The path takes precedence over both other inputs, even when they are also filled.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8Diretorio))) )
			{
				AV10Base64 = "";
				System.IO.FileStream objFileStream = new System.IO.FileStream(AV8Diretorio, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				System.IO.BinaryReader objBinaryReader = new System.IO.BinaryReader(objFileStream);
				// The whole file is read in one call and held in memory; a path that cannot be
				// opened makes the FileStream constructor throw.
				byte[] Buffer = objBinaryReader.ReadBytes( (int) (objFileStream.Length));
				AV10Base64 = System.Convert.ToBase64String( Buffer);
				objFileStream.Close();
				objBinaryReader.Close();
			}
			else if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9LongVarchar))) )
			{
				AV10Base64 = "";
				byte[] Buffer = System.Text.Encoding.UTF8.GetBytes( AV9LongVarchar);
				// Example: the text "Hi" gives the bytes 0x48 0x69 and the Base64 string "SGk=".
				AV10Base64 = System.Convert.ToBase64String( Buffer);
			}
			else if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10Base64))) )
			{
				AV9LongVarchar = "";
				// Convert.FromBase64String throws FormatException when the value is not valid
				// Base64; the decoded bytes are read as UTF-8 text.
				AV9LongVarchar = System.Text.Encoding.UTF8.GetString( System.Convert.FromBase64String( AV10Base64)) ;
			}
			cleanup();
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private String AV9LongVarchar ;
		private String AV10Base64 ;
		private String AV8Diretorio ;
		private String aP1_LongVarchar ;
		private String aP2_Base64 ;
	}

}
