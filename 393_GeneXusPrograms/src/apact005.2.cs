/*
 * Two GeneXus procedures that each return one value. pstor003 turns the configuration key
 * GoogleAtivarCloudStorage into a boolean flag. retornastatus looks up an email in the BlackList
 * table through the cursor defined in retornastatus__default and returns its BlkEstado, falling
 * back to "B" when no row matches. In both, execute runs initialize before ExecutePrivate, and
 * ExecutePrivate ends by calling cleanup.
 */
using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.Expressions;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Metadata;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pstor003 : GXProcedure
	{
		public pstor003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize has to run before ExecutePrivate because it creates GxConfigs, which
		/// ExecutePrivate then reads.
		/// </summary>
		public void execute( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			initialize();
			ExecutePrivate();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		public bool executeUdp( )
		{
			// The out target is the unused field aP0_isUsarStorage; the result is returned from
			// AV9isUsarStorage, which execute has already set.
			execute(out aP0_isUsarStorage);
			return AV9isUsarStorage ;
		}

		public void executeSubmit( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			SubmitImpl();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		protected override void ExecutePrivate( )
		{
			AV8GoogleAtivarCloudStorage = GxConfigs.getconfigs("GoogleAtivarCloudStorage");
			// Only the exact string "S" gives true; any other value, such as "N" or an empty
			// string, gives false.
			if ( StringUtil.StrCmp(AV8GoogleAtivarCloudStorage, "S") == 0 )
			{
				AV9isUsarStorage = true;
			}
			else
			{
				AV9isUsarStorage = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when the procedure created its own context (IsMain), so
			// a context shared by a caller stays open.
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8GoogleAtivarCloudStorage = "";
			GxConfigs = new SdtGxConfigs(context);
		}

		private string AV8GoogleAtivarCloudStorage ;
		private bool AV9isUsarStorage ;
		private SdtGxConfigs GxConfigs ;
		private bool aP0_isUsarStorage ;
	}

}
namespace GeneXus.Programs.blacklistemails {
	public class retornastatus : GXProcedure
	{
		public retornastatus( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// With a caller's context, the data stores are taken from that context and IsMain stays
		/// false, so cleanup leaves its connections open.
		/// </summary>
		public retornastatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
                           out string aP1_BlkEstado )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			// This blank is overwritten straight away: initialize sets AV9BlkEstado to "B", and
			// that value stays as the result when no row matches.
			this.AV9BlkEstado = "" ;
			initialize();
			ExecutePrivate();
			aP1_BlkEstado=this.AV9BlkEstado;
		}

		public string executeUdp( string aP0_BlkEmail )
		{
			execute(aP0_BlkEmail, out aP1_BlkEstado);
			return AV9BlkEstado ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
                                 out string aP1_BlkEstado )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV9BlkEstado = "" ;
			SubmitImpl();
			aP1_BlkEstado=this.AV9BlkEstado;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P01FQ2 */
			pr_default.execute(0, new Object[] {AV8BlkEmail});
			// The loop ends when the cursor status is 101. Otherwise it copies the first row and
			// breaks, so at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P01FQ2_A2068BlkEmail[0];
				A2197BlkEstado = P01FQ2_A2197BlkEstado[0];
				OV9BlkEstado = AV9BlkEstado;
				AV9BlkEstado = A2197BlkEstado;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup on both paths, whether or not a row was found.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9BlkEstado = "B";
			P01FQ2_A2068BlkEmail = new string[] {""} ;
			P01FQ2_A2197BlkEstado = new string[] {""} ;
			A2068BlkEmail = "";
			A2197BlkEstado = "";
			OV9BlkEstado = "";
			// The buffer arrays are bound in this order; getResults writes column 1 into the first
			// array and column 2 into the second.
			pr_default = new DataStoreProvider(context, new retornastatus__default(),
				new Object[][] {
					new Object[] {
					P01FQ2_A2068BlkEmail, P01FQ2_A2197BlkEstado
					}
				}
				);
		}

		private string AV8BlkEmail ;
		private string AV9BlkEstado ;
		private string A2068BlkEmail ;
		private string A2197BlkEstado ;
		private string OV9BlkEstado ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01FQ2_A2068BlkEmail ;
		private string[] P01FQ2_A2197BlkEstado ;
		private string aP1_BlkEstado ;
	}

	public class retornastatus__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily, so every instance shares the single cursor definition once it
		/// has been created.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Exact-match lookup on BlkEmail, bound as an NVarChar(100) parameter. TOP 1
				// together with the read loop's break means only one BlkEstado is taken.
				def = new CursorDef[] {
					new CursorDef("P01FQ2", "SELECT TOP 1 [BlkEmail], [BlkEstado] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8BlkEmail",GXType.NVarChar,100,0)},1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}
	}

}
