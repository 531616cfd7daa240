/*
 * Converts between a file, text and Base64. A non-blank path takes precedence and its file bytes
 * become Base64. Otherwise, non-blank text is UTF-8 encoded into Base64. Otherwise, a non-blank
 * Base64 value is decoded back to UTF-8 text. Results return through the ref parameters.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc098 : GXProcedure
	{
		public pnuc098( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc098( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Diretorio ,
		                     ref string aP1_LongVarchar ,
		                     ref string aP2_Base64 )
		{
			this.AV8Diretorio = aP0_Diretorio;
			this.AV9LongVarchar = aP1_LongVarchar;
			this.AV10Base64 = aP2_Base64;
			initialize();
			ExecutePrivate();
			// cleanup already ran inside ExecutePrivate; it assigns no AV field, so these copies
			// still carry the result.
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		/// <summary>
		/// Passes the instance field aP2_Base64 as the Base64 argument and returns the resulting
		/// AV10Base64 rather than a ref value.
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
			this.AV8Diretorio = aP0_Diretorio;
			this.AV9LongVarchar = aP1_LongVarchar;
			this.AV10Base64 = aP2_Base64;
			SubmitImpl();
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		protected override void ExecutePrivate( )
		{
			System.IO.FileStream fileStream ;
			System.IO.BinaryReader binaryReader ;
			byte[] bytes ;
			// Blankness is tested on the right-trimmed value, but the untrimmed value is used. For
			// example, the text "Hi" gives the bytes 48 69 (hex), which become "SGk=".
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Diretorio)) ) )
			{
				AV10Base64 = "";
				fileStream = new System.IO.FileStream( AV8Diretorio, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				binaryReader = new System.IO.BinaryReader( fileStream);
				// The whole file is read in one call; FileStream throws if the path cannot be
				// opened.
				bytes = binaryReader.ReadBytes( (int)fileStream.Length);
				AV10Base64 = Convert.ToBase64String( bytes);
				fileStream.Close();
				binaryReader.Close();
			}
			else
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9LongVarchar)) ) )
				{
					AV10Base64 = "";
					bytes = System.Text.Encoding.UTF8.GetBytes( AV9LongVarchar);
					AV10Base64 = Convert.ToBase64String( bytes);
				}
				else
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Base64)) ) )
					{
						AV9LongVarchar = "";
						// FromBase64String throws FormatException when the input is not valid
						// Base64.
						AV9LongVarchar = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String( AV10Base64));
					}
				}
			}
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
		}

		private string AV9LongVarchar ;
		private string AV10Base64 ;
		private string AV8Diretorio ;
		private string aP1_LongVarchar ;
		private string aP2_Base64 ;
	}

}
