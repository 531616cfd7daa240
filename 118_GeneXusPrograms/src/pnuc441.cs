/*
 * Maintains the domain rows in TNUC042 that belong to one provider key, working from a collection
 * of items that each carry a domain name and an Excluir flag. In "INS" mode every item without
 * Excluir gets a new key from pnuc019 and is inserted. In "UPD" mode a first pass inserts
 * unflagged items whose name the provider does not already have, using a trimmed, case-insensitive
 * match. A second pass then deletes flagged items, using the item's own domain and provider keys.
 * pnuc441__default supplies the SQL, the cursor kinds and the result reading, indexed by the same
 * cursor numbers that ExecutePrivate uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc441 : GXProcedure
	{
		private int AV14GXV1 ;
		private int GX_INS232 ;
		private int AV15GXV2 ;
		private int AV17GXV3 ;
		private long AV10auxProvSequencial ;
		private long AV11DomSequencial ;
		private long A1854DomSequencial ;
		private long A1844ProvSequencial ;
		private long GXt_int1 ;
		private string Gx_mode ;
		private string Gx_emsg ;
		private bool AV12isExistenteDominio ;
		private string A1855DomNome ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTTNUC042_SDTTNUC042Item> AV8SDTTNUC042 ;
		private SdtSDTTNUC042_SDTTNUC042Item AV9SDTTNUC042_Item ;
		private IDataStoreProvider pr_default ;
		private string[] P01163_A1855DomNome ;
		private long[] P01163_A1844ProvSequencial ;
		private long[] P01163_A1854DomSequencial ;
		private long[] P01165_A1844ProvSequencial ;
		private long[] P01165_A1854DomSequencial ;

		/// <summary>
		/// Standalone constructor: creates and owns a context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public pnuc441( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, and its connections stay open after
		/// cleanup.
		/// </summary>
		public pnuc441( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The collection is held by reference and is only read. Items are fetched with Item(n) for
		/// n from 1 to Count, so an empty collection writes nothing.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
							 long aP1_auxProvSequencial ,
							 GXBaseCollection<SdtSDTTNUC042_SDTTNUC042Item> aP2_SDTTNUC042 )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV10auxProvSequencial = aP1_auxProvSequencial;
			this.AV8SDTTNUC042 = aP2_SDTTNUC042;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_Gx_mode ,
								   long aP1_auxProvSequencial ,
								   GXBaseCollection<SdtSDTTNUC042_SDTTNUC042Item> aP2_SDTTNUC042 )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV10auxProvSequencial = aP1_auxProvSequencial;
			this.AV8SDTTNUC042 = aP2_SDTTNUC042;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Flagged items are skipped in this mode and are not deleted.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				AV14GXV1 = 1;
				while ( AV14GXV1 <= AV8SDTTNUC042.Count )
				{
					AV9SDTTNUC042_Item = ((SdtSDTTNUC042_SDTTNUC042Item)AV8SDTTNUC042.Item(AV14GXV1));
					if ( ! AV9SDTTNUC042_Item.gxTpr_Excluir )
					{
						// Each inserted item gets its own key from pnuc019 for "TNUC042". The
						// provider key and the trimmed name complete the row.
						GXt_int1 = AV11DomSequencial;
						new GeneXus.Programs.pnuc019(context ).execute(  "TNUC042", out  GXt_int1) ;
						AV11DomSequencial = GXt_int1;
						A1854DomSequencial = AV11DomSequencial;
						A1844ProvSequencial = AV10auxProvSequencial;
						A1855DomNome = StringUtil.Trim( AV9SDTTNUC042_Item.gxTpr_Domnome);
						/* Using cursor P01162 */
						pr_default.execute(0, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
						pr_default.close(0);
						pr_default.SmartCacheProvider.SetUpdated("TNUC042") ;
						// Gx_err and Gx_emsg are set again for every inserted item, so after the
						// loop they reflect only the last insert. If the second of three inserts
						// returns status 1 and the third succeeds, Gx_err ends at 0.
						if ( (pr_default.getStatus(0) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV14GXV1 = (int)(AV14GXV1+1);
				}
			}
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV15GXV2 = 1;
				while ( AV15GXV2 <= AV8SDTTNUC042.Count )
				{
					AV9SDTTNUC042_Item = ((SdtSDTTNUC042_SDTTNUC042Item)AV8SDTTNUC042.Item(AV15GXV2));
					if ( ! AV9SDTTNUC042_Item.gxTpr_Excluir )
					{
						// Reset for each item, so a match found for an earlier item does not
						// suppress this item's insert.
						AV12isExistenteDominio = false;
						/* Using cursor P01163 */
						pr_default.execute(1, new Object[] {AV10auxProvSequencial, AV9SDTTNUC042_Item.gxTpr_Domnome});
						// P01163 returns at most one row (TOP 1). Reaching the body means the
						// provider already has this name, compared trimmed and upper-cased, so "
						// Mail.com" matches "mail.com". The break stops after that first row.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1855DomNome = P01163_A1855DomNome[0];
							A1844ProvSequencial = P01163_A1844ProvSequencial[0];
							A1854DomSequencial = P01163_A1854DomSequencial[0];
							AV12isExistenteDominio = true;
							break;
						}
						pr_default.close(1);
						// Only names the provider lacks are inserted, with a new key from pnuc019.
						// The stored name is trimmed but keeps the case it was given.
						if ( ! ( AV12isExistenteDominio ) )
						{
							GXt_int1 = AV11DomSequencial;
							new GeneXus.Programs.pnuc019(context ).execute(  "TNUC042", out  GXt_int1) ;
							AV11DomSequencial = GXt_int1;
							A1854DomSequencial = AV11DomSequencial;
							A1844ProvSequencial = AV10auxProvSequencial;
							A1855DomNome = StringUtil.Trim( AV9SDTTNUC042_Item.gxTpr_Domnome);
							/* Using cursor P01164 */
							pr_default.execute(2, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
							pr_default.close(2);
							pr_default.SmartCacheProvider.SetUpdated("TNUC042") ;
							// Status 2 here refers to the insert statement P01164, which checks
							// the same way as the "INS" branch.
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
					}
					AV15GXV2 = (int)(AV15GXV2+1);
				}
				// Deletions run only after all inserts have finished, in a separate pass over the
				// same collection.
				AV17GXV3 = 1;
				while ( AV17GXV3 <= AV8SDTTNUC042.Count )
				{
					AV9SDTTNUC042_Item = ((SdtSDTTNUC042_SDTTNUC042Item)AV8SDTTNUC042.Item(AV17GXV3));
					if ( AV9SDTTNUC042_Item.gxTpr_Excluir )
					{
						/* Using cursor P01165 */
						pr_default.execute(3, new Object[] {AV9SDTTNUC042_Item.gxTpr_Domsequencia, AV9SDTTNUC042_Item.gxTpr_Provsequencial});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A1844ProvSequencial = P01165_A1844ProvSequencial[0];
							A1854DomSequencial = P01165_A1854DomSequencial[0];
							/* Using cursor P01166 */
							pr_default.execute(4, new Object[] {A1854DomSequencial});
							pr_default.close(4);
							pr_default.SmartCacheProvider.SetUpdated("TNUC042") ;
							break;
						}
						pr_default.close(3);
					}
					AV17GXV3 = (int)(AV17GXV3+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits every insert and delete of the run together, then closes cursors.
			// Connections are closed only for a standalone instance.
			context.CommitDataStores("pnuc441",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// The item field starts as an empty instance so it is never null before the loops
			// assign collection elements to it.
			AV9SDTTNUC042_Item = new SdtSDTTNUC042_SDTTNUC042Item(context);
			A1855DomNome = "";
			Gx_emsg = "";
			P01163_A1855DomNome = new string[] {""} ;
			P01163_A1844ProvSequencial = new long[1] ;
			P01163_A1854DomSequencial = new long[1] ;
			P01165_A1844ProvSequencial = new long[1] ;
			P01165_A1854DomSequencial = new long[1] ;
			// Buffer groups are listed by cursor number: cursor 1 (P01163) fills name, provider
			// key and domain key, cursor 3 (P01165) fills the two keys, and the write statements
			// have no results.
			pr_default = new DataStoreProvider(context, new pnuc441__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P01163_A1855DomNome, P01163_A1844ProvSequencial, P01163_A1854DomSequencial
					}
					,
					new Object[] {
					},
					new Object[] {
					P01165_A1844ProvSequencial, P01165_A1854DomSequencial
					}
					,
					new Object[] {
					}
				}
			);
		}

	}

	/// <summary>
	/// Describes the five statements for pnuc441. The array position of each cursor is the number
	/// that pr_default.execute and getResults use.
	/// </summary>
	public class pnuc441__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Update cursors at 0, 2 and 4 run the two inserts and the delete. ForEach cursors at 1
		/// and 3 return rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances. cursorDefinitions
		/// fills it only while it is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01162;
				prmP01162 = new Object[] {
				new ParDef("@DomSequencial",GXType.Decimal,10,0) ,
				new ParDef("@ProvSequencial",GXType.Decimal,10,0) ,
				new ParDef("@DomNome",GXType.VarChar,120,0)
				};
				// Both SELECT parameters are declared as Decimal(10,0) or VarChar(120), the same
				// types used for the key and name columns in the inserts.
				Object[] prmP01163;
				prmP01163 = new Object[] {
				new ParDef("@AV10auxProvSequencial",GXType.Decimal,10,0) ,
				new ParDef("@AV9SDTTNUC042_Item__Domnome",GXType.VarChar,120,0)
				};
				Object[] prmP01164;
				prmP01164 = new Object[] {
				new ParDef("@DomSequencial",GXType.Decimal,10,0) ,
				new ParDef("@ProvSequencial",GXType.Decimal,10,0) ,
				new ParDef("@DomNome",GXType.VarChar,120,0)
				};
				Object[] prmP01165;
				prmP01165 = new Object[] {
				new ParDef("@AV9SDTTN_1Domsequencia",GXType.Decimal,10,0) ,
				new ParDef("@AV9SDTTN_2Provsequencial",GXType.Decimal,10,0)
				};
				Object[] prmP01166;
				prmP01166 = new Object[] {
				new ParDef("@DomSequencial",GXType.Decimal,10,0)
				};
				 def = new CursorDef[] {
					new CursorDef("P01162", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK, prmP01162)
					,new CursorDef("P01163", "SELECT TOP 1 [DomNome], [ProvSequencial], [DomSequencial] FROM [TNUC042] WITH (NOLOCK) WHERE ([ProvSequencial] = @AV10auxProvSequencial) AND (UPPER(RTRIM(LTRIM([DomNome]))) = UPPER(RTRIM(LTRIM(@AV9SDTTNUC042_Item__Domnome)))) ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01163,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01164", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK, prmP01164)
					,new CursorDef("P01165", "SELECT TOP 1 [ProvSequencial], [DomSequencial] FROM [TNUC042] WITH (UPDLOCK) WHERE ([DomSequencial] = @AV9SDTTN_1Domsequencia) AND ([ProvSequencial] = @AV9SDTTN_2Provsequencial) ORDER BY [DomSequencial] ",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01165,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01166", "DELETE FROM [TNUC042]  WHERE [DomSequencial] = @DomSequencial", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, prmP01166)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in pnuc441.initialize, using 1-based
		/// column positions in SELECT order. Cursors other than 1 and 3 return no rows and fall
		/// through the switch.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						((long[]) buf[2])[0] = rslt.getLong(3) ;
						return;
					// P01165 selects ProvSequencial first and DomSequencial second, so buf[0] gets
					// the provider key and buf[1] gets the domain key.
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						return;
			}
		}

	}

}
