/*
 * Tells whether an email address is blocked by reading its row in the BlackList table, and lifts
 * the block once its release date has passed. ExecutePrivate runs the single cursor defined by
 * verificarseemailbloqueado__default. It reads the matching row through the buffer arrays that
 * initialize registers with the data store provider, then sets the blocked flag. Exceptions are
 * turned into text in the Exception output instead of being thrown. executeUdp returns that text
 * and gives the flag through its out parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Programs.blacklistemails;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.blacklistemails
{
	public class verificarseemailbloqueado : GXProcedure
	{
		public verificarseemailbloqueado()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public verificarseemailbloqueado(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
			out bool aP1_isBloqueado ,
			out string aP2_Exception )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV10isBloqueado = false ;
			this.AV9Exception = "" ;
			initialize();
			ExecutePrivate();
			aP1_isBloqueado=this.AV10isBloqueado;
			aP2_Exception=this.AV9Exception;
		}

		public string executeUdp( string aP0_BlkEmail ,
			out bool aP1_isBloqueado )
		{
			execute(aP0_BlkEmail, out aP1_isBloqueado, out aP2_Exception);
			return AV9Exception ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
			 out bool aP1_isBloqueado ,
			 out string aP2_Exception )
		{
			this.AV8BlkEmail = aP0_BlkEmail;
			this.AV10isBloqueado = false ;
			this.AV9Exception = "" ;
			SubmitImpl();
			aP1_isBloqueado=this.AV10isBloqueado;
			aP2_Exception=this.AV9Exception;
		}

		protected override void ExecutePrivate()
		{
			// Cleared so that a run without error reports an empty Exception, though removeremail
			// may write its own text into it.
			AV9Exception = "";
			try
			{
				AV11GXLvl6 = 0;
				/* Using cursor P01CV2 */
				pr_default.execute(0, new Object[] {AV8BlkEmail});
				// Status 101 marks the end of the result set. The query returns at most one row
				// and every path breaks after the first pass, so the loop acts as a read of the
				// first match.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2068BlkEmail = P01CV2_A2068BlkEmail[0];
					A2200BlkWhiteList = P01CV2_A2200BlkWhiteList[0];
					A2197BlkEstado = P01CV2_A2197BlkEstado[0];
					A2072BlkFechaLiberacion = P01CV2_A2072BlkFechaLiberacion[0];
					n2072BlkFechaLiberacion = P01CV2_n2072BlkFechaLiberacion[0];
					AV11GXLvl6 = 1;
					// A row with BlkWhiteList equal to "S" is reported as not blocked, whatever
					// its state or date.
					if ( StringUtil.StrCmp(A2200BlkWhiteList, "S") == 0 )
					{
						AV10isBloqueado = false;
					}
					else
					{
						if ( StringUtil.StrCmp(A2197BlkEstado, "D") == 0 )
						{
							AV10isBloqueado = false;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// The address counts as blocked from here on. The flag is cleared only
						// when the release date is not null, is not the MinValue placeholder and
						// has already been reached. Example: a release date of yesterday calls
						// removeremail and reports not blocked, while a null release date keeps
						// the address blocked.
						AV10isBloqueado = true;
						if ( (DateTimeUtil.Now( context)>=A2072BlkFechaLiberacion) && ! (System.DateTime.MinValue==A2072BlkFechaLiberacion) && ! P01CV2_n2072BlkFechaLiberacion[0] )
						{
							// removeremail writes into the Exception field. If it throws, the
							// catch runs with the flag still true.
							new GeneXus.Programs.blacklistemails.removeremail(context ).execute(  AV8BlkEmail, out  AV9Exception) ;
							AV10isBloqueado = false;
							/* Exiting from a For First loop. */
							if (true) break;
						}
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No matching row means the address is not in the list, so it is reported as not
				// blocked.
				if ( AV11GXLvl6 == 0 )
				{
					AV10isBloqueado = false;
				}
			}
			catch ( Exception e )
			{
				// The full exception text, including the stack trace, reaches the caller as the
				// Exception output.
				AV9Exception = e.ToString();
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
 if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV9Exception = "";
			P01CV2_A2068BlkEmail = new string[] {""} ;
			P01CV2_A2200BlkWhiteList = new string[] {""} ;
			P01CV2_A2197BlkEstado = new string[] {""} ;
			P01CV2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
			P01CV2_n2072BlkFechaLiberacion = new bool[] {false} ;
			A2068BlkEmail = "";
			A2200BlkWhiteList = "";
			A2197BlkEstado = "";
			A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.verificarseemailbloqueado__default(),
				new Object[][] {
					new Object[] {
					P01CV2_A2068BlkEmail, P01CV2_A2200BlkWhiteList, P01CV2_A2197BlkEstado, P01CV2_A2072BlkFechaLiberacion, P01CV2_n2072BlkFechaLiberacion
					}
				}
			);
		}

		private short AV11GXLvl6 ;
		private DateTime A2072BlkFechaLiberacion ;
		private bool AV10isBloqueado ;
		private bool n2072BlkFechaLiberacion ;
		private string AV9Exception ;
		private string AV8BlkEmail ;
		private string A2068BlkEmail ;
		private string A2200BlkWhiteList ;
		private string A2197BlkEstado ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private string[] P01CV2_A2068BlkEmail ;
		private string[] P01CV2_A2200BlkWhiteList ;
		private string[] P01CV2_A2197BlkEstado ;
		private DateTime[] P01CV2_A2072BlkFechaLiberacion ;
		private bool[] P01CV2_n2072BlkFechaLiberacion ;
		private bool aP1_isBloqueado ;
		private string aP2_Exception ;
	}

	/// <summary>
	/// Supplies the one cursor definition and copies its columns into the caller's buffers.
	/// </summary>
	public class verificarseemailbloqueado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built once on the first getCursors call, then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01CV2;
				 prmP01CV2 = new Object[] {
				new ParDef("@AV8BlkEmail",GXType.VarChar,100,0)
				};
				def= new CursorDef[] {
					new CursorDef("P01CV2", "SELECT TOP 1 [BlkEmail], [BlkWhiteList], [BlkEstado], [BlkFechaLiberacion] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CV2,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
				// Column order follows the SELECT: email, whitelist flag, state, release date.
				// buf[4] records whether the release date was null, which ExecutePrivate checks
				// before acting on the date.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

	}

}
