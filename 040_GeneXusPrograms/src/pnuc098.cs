/*
 * Converts between a file or text and Base64, choosing one direction by which input is non-blank
 * after RTrim. A file path wins: the whole file is read and encoded. Otherwise LongVarchar is
 * encoded as UTF-8. Otherwise Base64 is decoded back into LongVarchar as UTF-8. If all three
 * inputs are blank, both ref values come back unchanged. Inputs are copied into fields before
 * initialize and executePrivate run, and the ref outputs are copied back after.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.IO;
using System.Threading;

namespace GeneXus.Programs
{
	public class pnuc098 : GXProcedure
	{
		public pnuc098( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, and with IsMain false cleanup leaves connections open.
		/// </summary>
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

		public string executeUdp( string aP0_Diretorio ,
								  ref string aP1_LongVarchar )
		{
			// The third argument is the private field aP2_Base64, so the Base64 input here is
			// whatever that field holds.
			execute(aP0_Diretorio, ref aP1_LongVarchar, ref aP2_Base64);
			return AV10Base64 ;
		}

		public void executeSubmit( string aP0_Diretorio ,
								   ref string aP1_LongVarchar ,
								   ref string aP2_Base64 )
		{
			pnuc098 objnuc098;
			objnuc098 = new pnuc098();
			objnuc098.AV8Diretorio = aP0_Diretorio;
			objnuc098.AV9LongVarchar = aP1_LongVarchar;
			objnuc098.AV10Base64 = aP2_Base64;
			objnuc098.context.SetSubmitInitialConfig(context);
			objnuc098.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objnuc098);
			aP1_LongVarchar=this.AV9LongVarchar;
			aP2_Base64=this.AV10Base64;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc098)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.86.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			FileStream Gx_fs_in;
			BinaryReader AV12BinReader;
			byte[] AV13ByteArray;
			// Only one branch runs. With a directory "x.txt" and LongVarchar "abc", only the file
			// is encoded and LongVarchar is returned as given.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Diretorio)) )
			{
				AV10Base64 = "";
				// FileMode.Open throws if the file does not exist, and nothing here catches it.
				Gx_fs_in = new FileStream(AV8Diretorio,FileMode.Open,FileAccess.Read);
				AV12BinReader = new BinaryReader(Gx_fs_in);
				// The whole file is read in one call, with its length cast to int.
				AV13ByteArray = AV12BinReader.ReadBytes((int)(Gx_fs_in.Length));
				AV10Base64 = Convert.ToBase64String(AV13ByteArray);
				Gx_fs_in.Close();
				AV12BinReader.Close();
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9LongVarchar)) )
			{
				AV10Base64 = "";
				// For example, "abc" gives the bytes 0x61 0x62 0x63, which encode to "YWJj".
				AV13ByteArray = System.Text.Encoding.UTF8.GetBytes(AV9LongVarchar);
				AV10Base64 = Convert.ToBase64String(AV13ByteArray);
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Base64)) )
			{
				AV9LongVarchar = "";
				// "YWJj" decodes back to "abc". Input that is not valid Base64 makes
				// Convert.FromBase64String throw a FormatException.
				AV9LongVarchar = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(AV10Base64));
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
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Only the error code is reset, so the inputs copied in by execute stay in place.
			context.Gx_err = 0;
		}

		private string AV9LongVarchar ;
		private string AV10Base64 ;
		private string AV8Diretorio ;
		private string aP1_LongVarchar ;
		private string aP2_Base64 ;
	}

}
