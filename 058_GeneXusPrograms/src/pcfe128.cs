/*
 * Reduces an adenda text to a flat, pipe-separated list of values when it contains XML markup, and
 * otherwise returns it as it is. ExecutePrivate removes the CDATA markers and the optional
 * comment, then wraps the text in a temporary TMP_Adenda root so that several top-level elements
 * still parse. It then reads node by node through S111. S111 advances the shared reader, stores
 * the node's type and name in fields, and appends any reader error to the error description. If
 * errors were recorded or no value was collected, the original input is returned instead.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcfe128 : GXProcedure
	{
		private short AV15TagNodeType ;
		private short AV9ErrorCode ;
		private bool returnInSub ;
		private string AV11InCFEAdenda ;
		private string AV12OutCFEAdenda ;
		private string AV8AuxCFEAdenda ;
		private string AV13OutErrorDsc ;
		private string AV14TagName ;
		private string AV10ErrorDsc ;
		private GXXMLReader AV16XMLReader ;
		/// <summary>
		/// Exists so that executeUdp has an out target for the adenda while it returns the error
		/// description.
		/// </summary>
		private String aP1_OutCFEAdenda ;
		private string aP2_OutErrorDsc ;
		public pcfe128( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");

		}

		public pcfe128( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_InCFEAdenda ,
                           out string aP1_OutCFEAdenda ,
                           out string aP2_OutErrorDsc )
		{
			this.AV11InCFEAdenda = aP0_InCFEAdenda;
			this.AV12OutCFEAdenda = "" ;
			this.AV13OutErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_OutCFEAdenda=this.AV12OutCFEAdenda;
			aP2_OutErrorDsc=this.AV13OutErrorDsc;
		}

		public string executeUdp( string aP0_InCFEAdenda ,
                                out string aP1_OutCFEAdenda )
		{
			execute(aP0_InCFEAdenda, out aP1_OutCFEAdenda, out aP2_OutErrorDsc);
			return AV13OutErrorDsc ;
		}

		public void executeSubmit( string aP0_InCFEAdenda ,
                                 out string aP1_OutCFEAdenda ,
                                 out string aP2_OutErrorDsc )
		{
			this.AV11InCFEAdenda = aP0_InCFEAdenda;
			this.AV12OutCFEAdenda = "" ;
			this.AV13OutErrorDsc = "" ;
			SubmitImpl();
			aP1_OutCFEAdenda=this.AV12OutCFEAdenda;
			aP2_OutErrorDsc=this.AV13OutErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			AV8AuxCFEAdenda = StringUtil.Trim( AV11InCFEAdenda);
			// StringSearch is 1-based and returns 0 when "<" is not found, so plain text skips
			// parsing. The untrimmed original is returned in that case.
			if ( StringUtil.StringSearch( AV8AuxCFEAdenda, "<", 1) == 0 )
			{
				AV12OutCFEAdenda = AV11InCFEAdenda;
				cleanup();
				returnInSub = true;
				if (true) return;
			}
			AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "<![CDATA[", "");
			AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "]]>", "");
			AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "<!--Optional:-->", "");
			// The wrapper gives every fragment one root element, and the loop below uses the same
			// name to know when to stop.
			AV8AuxCFEAdenda = "<TMP_Adenda>" + AV8AuxCFEAdenda + "</TMP_Adenda>";
			AV16XMLReader.OpenFromString(AV8AuxCFEAdenda);
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) {
				cleanup();
				returnInSub = true;
				if (true) return;
			}
			// A root that holds only text returns that text with no "|" added.
			if ( AV16XMLReader.IsSimple != 0 )
			{
				AV12OutCFEAdenda = AV16XMLReader.Value;
			}
			else
			{
				if ( AV15TagNodeType != 2 )
				{
					if ( !AV16XMLReader.EOF && ( AV16XMLReader.ErrCode == 0 ) )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) {
							cleanup();
							returnInSub = true;
							if (true) return;
						}
						// Stops at a type 2 node named TMP_Adenda, at end of input, or when the
						// reader reports an error code.
						while ( ( AV9ErrorCode == 0 ) && ( ( StringUtil.StrCmp(AV14TagName, "TMP_Adenda") != 0 ) || ( AV15TagNodeType != 2 ) ) && ( ! AV16XMLReader.EOF ) && ( AV16XMLReader.ErrCode == 0 ) )
						{
							if ( AV15TagNodeType != 2 )
							{
								// Blank values are skipped, and each kept value is followed by
								// "|". Two values x and y give "x|y|".
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16XMLReader.Value)) )
								{
									AV12OutCFEAdenda = AV12OutCFEAdenda + AV16XMLReader.Value + "|";
								}
							}
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) {
								cleanup();
								returnInSub = true;
								if (true) return;
							}
						}
					}
				}
			}
			AV16XMLReader.Close();
			// Falls back to the input whenever a reader error was recorded, even if some values
			// were already collected.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13OutErrorDsc)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12OutCFEAdenda)) )
			{
				AV12OutCFEAdenda = AV11InCFEAdenda;
			}
			cleanup();
		}

		/// <summary>
		/// Every read goes through this routine, so the loop conditions see the node type, name and
		/// errors of the latest read.
		/// </summary>
		protected void S111( )
		{
			/* 'READTAGS' Routine */
			returnInSub = false;
			AV16XMLReader.Read();
			AV15TagNodeType = AV16XMLReader.NodeType;
			AV14TagName = AV16XMLReader.LocalName;
			AV9ErrorCode = AV16XMLReader.ErrCode;
			AV10ErrorDsc = AV16XMLReader.ErrDescription;
			if ( AV9ErrorCode != 0 )
			{
				// The code is formatted to width 3 and each error is appended, so several errors
				// build up as " 123 - text." entries. The fields are then reset for the next read.
				AV13OutErrorDsc = AV13OutErrorDsc + " " + StringUtil.Str( (decimal)(AV9ErrorCode), 3, 0) + " - " + AV10ErrorDsc + ".";
				AV9ErrorCode = 0;
				AV10ErrorDsc = "";
			}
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
			AV12OutCFEAdenda = "";
			AV13OutErrorDsc = "";
			AV8AuxCFEAdenda = "";
			// The reader is created here with the application's physical path, so it exists before
			// ExecutePrivate opens it.
			AV16XMLReader = new GXXMLReader( context.GetPhysicalPath());
			AV14TagName = "";
			AV10ErrorDsc = "";
		}

	}

}
