/*
 * Reads or writes one string value under a subkey of the local machine registry, through the
 * 32-bit registry view. The flag selects reading, which fills Valor, or writing, which creates the
 * subkey if needed and stores Valor under NomeRegistro. Any exception becomes error code 101, with
 * a description built from pcfe025's text, the program name and the exception text. On success
 * ErrorCode stays 0. executeUdp returns the description and executeSubmit runs through SubmitImpl.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Client;
using System.Web;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc378 : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns its context, so cleanup also closes connections.
		/// </summary>
		public pnuc378( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public pnuc378( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_isLerRegistro ,
							 string aP1_Registry ,
							 string aP2_SubKey ,
							 string aP3_NomeRegistro ,
							 ref string aP4_Valor ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc )
		{
			this.AV8isLerRegistro = aP0_isLerRegistro;
			this.AV9Registry = aP1_Registry;
			this.AV10SubKey = aP2_SubKey;
			this.AV11NomeRegistro = aP3_NomeRegistro;
			this.AV12Valor = aP4_Valor;
			this.AV15ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP4_Valor=this.AV12Valor;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV14ErrorDsc;
		}

		public string executeUdp( bool aP0_isLerRegistro ,
								  string aP1_Registry ,
								  string aP2_SubKey ,
								  string aP3_NomeRegistro ,
								  ref string aP4_Valor ,
								  out short aP5_ErrorCode )
		{
			execute(aP0_isLerRegistro, aP1_Registry, aP2_SubKey, aP3_NomeRegistro, ref aP4_Valor, out aP5_ErrorCode, out aP6_ErrorDsc);
			return AV14ErrorDsc ;
		}

		public void executeSubmit( bool aP0_isLerRegistro ,
								   string aP1_Registry ,
								   string aP2_SubKey ,
								   string aP3_NomeRegistro ,
								   ref string aP4_Valor ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			this.AV8isLerRegistro = aP0_isLerRegistro;
			this.AV9Registry = aP1_Registry;
			this.AV10SubKey = aP2_SubKey;
			this.AV11NomeRegistro = aP3_NomeRegistro;
			this.AV12Valor = aP4_Valor;
			this.AV15ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			SubmitImpl();
			aP4_Valor=this.AV12Valor;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV14ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV15ErrorCode = 0;
				AV14ErrorDsc = "";
				if ( AV8isLerRegistro )
				{
					Microsoft.Win32.RegistryKey key;
					key = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
					key = key.OpenSubKey(AV10SubKey);
					// A missing subkey is not an error: Valor keeps the caller's value and
					// ErrorCode stays 0.
					if ( key != null )
					{
						// If the value name does not exist, GetValue returns null, so ToString
						// throws and the catch reports error 101.
						AV12Valor = key.GetValue(AV11NomeRegistro).ToString();
						key.Close();
					}
				}
				else
				{
					Microsoft.Win32.RegistryKey key;
					key = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
					// CreateSubKey opens the subkey, or creates it, with write access, so the
					// write works whether or not it existed.
					key = key.CreateSubKey(AV10SubKey);
					key.SetValue(AV11NomeRegistro, AV12Valor);
				}
			}
			catch ( Exception e )
			{
				AV15ErrorCode = 101;
				GXt_char1 = AV14ErrorDsc;
				// pcfe025 receives the error code and 0 and yields the base description text.
				new GeneXus.Programs.pcfe025(context ).execute(  AV15ErrorCode, 0L, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				AV16AuxErrorDsc = e.ToString();
				// Example: "[PNUC378] 101 - base text [ exception text ]"; Str pads the code to
				// three places and Trim removes the padding.
				AV14ErrorDsc = "[" + StringUtil.Trim( AV17Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV15ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV14ErrorDsc) + " [ " + StringUtil.Trim( AV16AuxErrorDsc) + " ]";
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
			AV14ErrorDsc = "";
			GXt_char1 = "";
			AV16AuxErrorDsc = "";
			AV17Pgmname = "";
			// Program name used as the prefix of error descriptions.
			AV17Pgmname = "PNUC378";
			AV17Pgmname = "PNUC378";
		}

		private short AV15ErrorCode ;
		private string GXt_char1 ;
		private string AV17Pgmname ;
		private bool AV8isLerRegistro ;
		private string AV9Registry ;
		private string AV10SubKey ;
		private string AV11NomeRegistro ;
		private string AV12Valor ;
		private string AV14ErrorDsc ;
		private string AV16AuxErrorDsc ;
		private string aP4_Valor ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
	}

}
