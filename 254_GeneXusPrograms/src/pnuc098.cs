/*
 * Converts between a file, plain text and Base64 in a fixed priority. A non-blank path wins and
 * the whole file becomes Base64; otherwise non-blank text is UTF-8 encoded to Base64; otherwise
 * non-blank Base64 is decoded back into text. Blank means empty or only spaces after RTrim, so a
 * value of spaces counts as absent. Results come back through the two ref parameters, and when all
 * three inputs are blank they are returned unchanged.
 */
using GeneXus.Core.genexus.common;
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Graphics;
using GeneXus.Procedure;
using System.IO;
using System.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc098 : GXProcedure
	{
		public pnuc098( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Delegates to the context constructor; the handle and model context arguments are not
		/// used.
		/// </summary>
		public pnuc098( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pnuc098( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Diretorio ,
							 ref string aP1_LongVarchar ,
							 ref string aP2_Base64 )
		{
			this.AV8Diretorio = aP0_Diretorio;
			this.AV9LongVarchar = aP1_LongVarchar;
			this.AV10Base64 = aP2_Base64;
			initialize();
			executePrivate();
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		/// <summary>
		/// The Base64 input comes from the aP2_Base64 field rather than a parameter, and the Base64
		/// value after the conversion is returned.
		/// </summary>
		public string executeUdp( string aP0_Diretorio ,
								  ref string aP1_LongVarchar )
		{
			execute(aP0_Diretorio, ref aP1_LongVarchar, ref aP2_Base64);
			return AV10Base64 ;
		}

		public void executeSubmit( string aP0_Diretorio ,
								   ref string aP1_LongVarchar ,
								   ref string aP2_Base64 )
		{
			pnuc098 objpnuc098;
			objpnuc098 = new pnuc098();
			objpnuc098.AV8Diretorio = aP0_Diretorio;
			objpnuc098.AV9LongVarchar = aP1_LongVarchar;
			objpnuc098.AV10Base64 = aP2_Base64;
			objpnuc098.context.SetSubmitInitialConfig(context);
			objpnuc098.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch) ), objpnuc098);
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc098)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Diretorio)) ) )
			{
				AV10Base64 = "";
				// FileMode.Open throws when the file does not exist, and the whole file is loaded
				// into memory in one read.
				System.IO.FileStream objFileStream = new System.IO.FileStream(AV8Diretorio, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				System.IO.BinaryReader objBinaryReader = new System.IO.BinaryReader(objFileStream);
				byte[] bytes = objBinaryReader.ReadBytes((Int32) objFileStream.Length);
				AV10Base64 = Convert.ToBase64String(bytes);
				objFileStream.Close();
				objBinaryReader.Close();
			}
			else if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9LongVarchar)) ) )
			{
				AV10Base64 = "";
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(AV9LongVarchar);
				// Example: the text Hi becomes the bytes 0x48 0x69 and then the Base64 string
				// SGk=.
				AV10Base64 = Convert.ToBase64String(bytes);
			}
			else if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Base64)) ) )
			{
				AV9LongVarchar = "";
				// Convert.FromBase64String throws a FormatException when the input is not valid
				// Base64; the decoded bytes are read as UTF-8.
				AV9LongVarchar = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(AV10Base64)) ;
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV9LongVarchar ;
		private string AV10Base64 ;
		private string AV8Diretorio ;
		private string aP1_LongVarchar ;
		private string aP2_Base64 ;
	}

}
