/*
 * Converts between a file, UTF-8 text and Base64 in one of three directions, chosen by which input
 * is non-blank. A non-blank path wins and its file's bytes are Base64-encoded. Otherwise non-blank
 * text is encoded as UTF-8 and then as Base64. Otherwise non-blank Base64 is decoded back into
 * text. Results come back through the ref parameters.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc098 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections too.
		/// </summary>
		public pnuc098( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false keeps cleanup from closing connections it does
		/// not own.
		/// </summary>
		public pnuc098( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both ref values are copied back after the run, so the one not produced returns
		/// unchanged.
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
		/// The third argument is this instance's own field, and only the Base64 result is returned.
		/// </summary>
		public String executeUdp( string aP0_Diretorio ,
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
			// The path takes priority even when text is also given; because of RTrim, whitespace
			// alone counts as blank.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Diretorio), "")!=0 )
			{
				AV10Base64 = "";
				System.IO.FileStream fileStream = new System.IO.FileStream((AV8Diretorio), System.IO.FileMode.Open, System.IO.FileAccess.Read);
				System.IO.BinaryReader binReader = new System.IO.BinaryReader(fileStream);
				byte[] bytes = binReader.ReadBytes((Int32)fileStream.Length);
				AV10Base64 = System.Convert.ToBase64String(bytes);
				fileStream.Close();
				binReader.Close();
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( AV9LongVarchar), "")!=0 )
			{
				AV10Base64 = "";
				System.Byte[] arrBytes;
				arrBytes = System.Text.Encoding.UTF8.GetBytes(AV9LongVarchar);
				AV10Base64 = System.Convert.ToBase64String(arrBytes);
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( AV10Base64), "")!=0 )
			{
				AV9LongVarchar = "";
				AV9LongVarchar = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(AV10Base64));
			}
			// Also reached when all three inputs are blank, which leaves both outputs as they came
			// in.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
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
