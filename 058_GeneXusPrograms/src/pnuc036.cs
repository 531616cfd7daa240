/*
 * Turns a CFE status number into a message code and its description. Statuses 1 to 9 each select a
 * fixed code, and pcfe025 then supplies the text for that code.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc036 : GXProcedure
	{
		public pnuc036( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc036( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both outputs are reset before the run. A status outside 1 to 9 therefore leaves the code
		/// at 0, and pcfe025 is still asked for the text of code 0.
		/// </summary>
		public void execute( short aP0_CFEStatus ,
		                     out short aP1_CFEMsgCod ,
		                     out string aP2_CFEMsgDsc )
		{
			this.AV8CFEStatus = aP0_CFEStatus;
			this.AV9CFEMsgCod = 0 ;
			this.AV10CFEMsgDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_CFEMsgCod=this.AV9CFEMsgCod;
			aP2_CFEMsgDsc=this.AV10CFEMsgDsc;
		}

		/// <summary>
		/// Returns the description and passes the code back through the out argument. The
		/// description's own out slot is a private field.
		/// </summary>
		public string executeUdp( short aP0_CFEStatus ,
		                          out short aP1_CFEMsgCod )
		{
			execute(aP0_CFEStatus, out aP1_CFEMsgCod, out aP2_CFEMsgDsc );
			return AV10CFEMsgDsc ;
		}

		public void executeSubmit( short aP0_CFEStatus ,
		                           out short aP1_CFEMsgCod ,
		                           out string aP2_CFEMsgDsc )
		{
			this.AV8CFEStatus = aP0_CFEStatus;
			this.AV9CFEMsgCod = 0 ;
			this.AV10CFEMsgDsc = "" ;
			SubmitImpl();
			aP1_CFEMsgCod=this.AV9CFEMsgCod;
			aP2_CFEMsgDsc=this.AV10CFEMsgDsc;
		}

		protected override void ExecutePrivate()
		{
			// For example, status 4 gives code 153 and status 9 gives 260. Any other value,
			// including 0 or a negative number, matches no branch.
			if ( AV8CFEStatus == 1 )
			{
				AV9CFEMsgCod = 158;
			}
			else if ( AV8CFEStatus == 2 )
			{
				AV9CFEMsgCod = 157;
			}
			else if ( AV8CFEStatus == 3 )
			{
				AV9CFEMsgCod = 159;
			}
			else if ( AV8CFEStatus == 4 )
			{
				AV9CFEMsgCod = 153;
			}
			else if ( AV8CFEStatus == 5 )
			{
				AV9CFEMsgCod = 155;
			}
			else if ( AV8CFEStatus == 6 )
			{
				AV9CFEMsgCod = 154;
			}
			else if ( AV8CFEStatus == 7 )
			{
				AV9CFEMsgCod = 156;
			}
			else if ( AV8CFEStatus == 8 )
			{
				AV9CFEMsgCod = 172;
			}
			else if ( AV8CFEStatus == 9 )
			{
				AV9CFEMsgCod = 260;
			}
			// GXt_char1 is a temporary that receives pcfe025's out text. The second argument is
			// always the literal 0L.
			GXt_char1 = AV10CFEMsgDsc;
			new pcfe025(context ).execute(  AV9CFEMsgCod,  0L, out  GXt_char1) ;
			AV10CFEMsgDsc = GXt_char1;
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
			AV10CFEMsgDsc = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
		}

		private short AV8CFEStatus ;
		private short AV9CFEMsgCod ;
		private string GXt_char1 ;
		private string AV10CFEMsgDsc ;
		private short aP1_CFEMsgCod ;
		private string aP2_CFEMsgDsc ;
	}

}
