/*
 * Converts data between a file, text and Base64. A file path wins: the whole file is read and
 * returned as Base64. If there is no path, text wins and its UTF-8 bytes are encoded as Base64. If
 * neither is given, the Base64 input is decoded back into UTF-8 text. Each entry point copies its
 * arguments into fields, runs the conversion, and copies the text and Base64 values back to the
 * caller.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pnuc098 : GXProcedure
	{
		public pnuc098( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc098( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs initialize and then ExecutePrivate between copy-in and copy-out, so the converted
		/// result comes back in whichever ref parameter was the output.
		/// </summary>
		public void execute( string aP0_Diretorio ,
                             ref string aP1_LongVarchar ,
                             ref string aP2_Base64 )
		{
			this.AV8Diretorio = aP0_Diretorio;
			this.AV9LongVarchar = aP1_LongVarchar;
			this.AV10Base64 = aP2_Base64;
			initialize();
			ExecutePrivate();
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		/// <summary>
		/// Returns the Base64 value as the function result instead of through a ref parameter; the
		/// third argument passed on is this class's own aP2_Base64 field.
		/// </summary>
		public String executeUdp( string aP0_Diretorio ,
                                  ref string aP1_LongVarchar )
		{
			execute(aP0_Diretorio, ref aP1_LongVarchar, ref aP2_Base64);
			return AV10Base64 ;
		}

		/// <summary>
		/// Same copy-in and copy-out as execute, but runs through SubmitImpl instead of calling
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_Diretorio ,
                                   ref string aP1_LongVarchar ,
                                   ref string aP2_Base64 )
		{
			this.AV8Diretorio = aP0_Diretorio;
			this.AV9LongVarchar = aP1_LongVarchar;
			this.AV10Base64 = aP2_Base64;
			SubmitImpl();
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		protected override void ExecutePrivate( )
		{
			byte[] fileBytes ;
			// RTrim makes whitespace-only values count as empty; if both a path and text are
			// given, only the file is converted and the text is ignored.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8Diretorio))) )
			{
				AV10Base64 = "";
				FileStream fileStream = new FileStream(AV8Diretorio, FileMode.Open, FileAccess.Read);
				BinaryReader fileReader = new BinaryReader(fileStream);
				// The whole file is read into one array, sized by the stream length.
				fileBytes = fileReader.ReadBytes((int)(fileStream.Length));
				AV10Base64 = Convert.ToBase64String(fileBytes);
				fileStream.Close();
				fileReader.Close();
			}
			else if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9LongVarchar))) )
			{
				AV10Base64 = "";
				// Example: the text "Hi" gives the UTF-8 bytes 0x48 0x69, which encode to "SGk=".
				fileBytes = Encoding.UTF8.GetBytes(AV9LongVarchar);
				AV10Base64 = Convert.ToBase64String(fileBytes);
			}
			else if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10Base64))) )
			{
				AV9LongVarchar = "";
				// Example: the Base64 "SGk=" decodes back to "Hi"; input that is not valid Base64
				// makes Convert.FromBase64String throw a FormatException.
				AV9LongVarchar = Encoding.UTF8.GetString(Convert.FromBase64String(AV10Base64));
			}
			// Cleanup closes cursors, closes connections only when this procedure was created as
			// the main program, and then exits.
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private String AV8Diretorio ;
		private String AV10Base64 ;
		private String AV9LongVarchar ;
		private String aP1_LongVarchar ;
		private String aP2_Base64 ;
	}

}
