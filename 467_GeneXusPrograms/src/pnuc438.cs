/*
 * Removes one email configuration and moves its SMTP usage codes to another. Given an EmailSeq, it
 * locks and deletes that TNUC038 row together with its TNUC038Uso rows whose EmailUsoSMTP is
 * non-zero, collecting those codes. If any codes were collected, it takes the first TNUC038 row
 * left by EmailSeq, inserts each code under it and returns that row's EmailApodo. When no row
 * remains, it sets isSMTPEmpresa instead. isTemUso reports whether any codes existed, and cleanup
 * commits all changes together.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.HttpHandlerFactory;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class pnuc438 : GXProcedure {
		public pnuc438( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// The Default data store backs pr_default, whose cursors pnuc438__default defines.
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc438( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmailSeq ,
							 out string aP1_EmailApodo ,
							 out bool aP2_isSMTPEmpresa ,
							 out bool aP3_isTemUso ) {
			this.AV8EmailSeq = aP0_EmailSeq;
			this.AV12EmailApodo = "" ;
			this.AV11isSMTPEmpresa = false ;
			this.AV13isTemUso = false ;
			initialize();
			ExecutePrivate();
			aP1_EmailApodo=this.AV12EmailApodo;
			aP2_isSMTPEmpresa=this.AV11isSMTPEmpresa;
			aP3_isTemUso=this.AV13isTemUso;
		}

		/// <summary>
		/// Returns isTemUso as the value and passes the nickname and isSMTPEmpresa back through out
		/// parameters.
		/// </summary>
		public bool executeUdp( long aP0_EmailSeq ,
								out string aP1_EmailApodo ,
								out bool aP2_isSMTPEmpresa ) {
			execute(aP0_EmailSeq, out aP1_EmailApodo, out aP2_isSMTPEmpresa, out aP3_isTemUso);
			return AV13isTemUso ;
		}

		public void executeSubmit( long aP0_EmailSeq ,
								   out string aP1_EmailApodo ,
								   out bool aP2_isSMTPEmpresa ,
								   out bool aP3_isTemUso ) {
			this.AV8EmailSeq = aP0_EmailSeq;
			this.AV12EmailApodo = "" ;
			this.AV11isSMTPEmpresa = false ;
			this.AV13isTemUso = false ;
			SubmitImpl();
			aP1_EmailApodo=this.AV12EmailApodo;
			aP2_isSMTPEmpresa=this.AV11isSMTPEmpresa;
			aP3_isTemUso=this.AV13isTemUso;
		}

		protected override void ExecutePrivate( ) {
			/* Using cursor P01122 */
			pr_default.execute(0, new Object[] {AV8EmailSeq});
			// Cursor 0 selects the requested row with UPDLOCK, and status 101 ends the loop, so a
			// missing EmailSeq skips the deletes and leaves the collection empty.
			while ( (pr_default.getStatus(0) != 101) ) {
				A1669EmailSeq = P01122_A1669EmailSeq[0];
				/* Using cursor P01123 */
				pr_default.execute(1, new Object[] {A1669EmailSeq});
				while ( (pr_default.getStatus(1) != 101) ) {
					A1858EmailUsoSMTP = P01123_A1858EmailUsoSMTP[0];
					// Codes are kept in read order; for example, uses 1 and 3 of EmailSeq 7 give
					// the collection {1, 3}.
					AV9CollectionEmailUsoSMTP.Add(A1858EmailUsoSMTP, 0);
					/* Using cursor P01124 */
					pr_default.execute(2, new Object[] {A1669EmailSeq, A1858EmailUsoSMTP});
					// Cursor 2, run just above, deleted the usage row that was just read.
					pr_default.close(2);
					// Flags TNUC038Uso as updated for the smart cache provider.
					pr_default.SmartCacheProvider.SetUpdated("TNUC038Uso") ;
					/* End For Each Line */
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Using cursor P01125 */
				pr_default.execute(3, new Object[] {A1669EmailSeq});
				// Cursor 3 deletes the parent row only after all its usage rows are gone.
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TNUC038") ;
				// The loop ends after the first row.
				break;
			}
			pr_default.close(0);
			AV13isTemUso = false ;
			// With no codes, isTemUso stays false, isSMTPEmpresa stays false and EmailApodo stays
			// empty.
			if ( 0 != AV9CollectionEmailUsoSMTP.Count ) {
				AV13isTemUso = true ;
				AV11isSMTPEmpresa = false ;
				AV12EmailApodo = "" ;
				// AV16GXLvl21 records whether cursor 4 returned any row.
				AV16GXLvl21 = 0;
				/* Using cursor P01126 */
				pr_default.execute(4);
				// Cursor 4 reads TNUC038 in EmailSeq order without locks; the requested row is
				// already deleted, so the first row is another configuration, for example EmailSeq
				// 2.
				while ( (pr_default.getStatus(4) != 101) ) {
					A1669EmailSeq = P01126_A1669EmailSeq[0];
					A1857EmailApodo = P01126_A1857EmailApodo[0];
					n1857EmailApodo = P01126_n1857EmailApodo[0];
					AV16GXLvl21 = 1;
					AV12EmailApodo = A1857EmailApodo;
					AV17GXV1 = 1;
					// Collection indexes are 1-based, so the loop runs from 1 to Count; with {1,
					// 3} and target 2 it inserts (2, 1) and (2, 3).
					while ( AV17GXV1 <= AV9CollectionEmailUsoSMTP.Count ) {
						AV10EmailUsoSMTP = AV9CollectionEmailUsoSMTP.GetNumeric(AV17GXV1);
						A1858EmailUsoSMTP = AV10EmailUsoSMTP;
						/* Using cursor P01127 */
						pr_default.execute(5, new Object[] {A1669EmailSeq, A1858EmailUsoSMTP});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("TNUC038Uso") ;
						// Gx_err and Gx_emsg are overwritten on each insert, so after the loop
						// they reflect only the last one; status 1 sets the GXM_noupdate message.
						if ( (pr_default.getStatus(5) == 1) ) {
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else {
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV17GXV1 = (int)(AV17GXV1+1);
					}
					/* End For Each Line */
					pr_default.readNext(4);
					// The break limits the move to the first row read.
					break;
				}
				pr_default.close(4);
				// If TNUC038 is now empty, no row receives the codes, and isSMTPEmpresa becomes
				// true with EmailApodo empty.
				if ( AV16GXLvl21 == 0 ) {
					AV11isSMTPEmpresa = true ;
				}
			}
			cleanup();
		}

		public override void cleanup() {
			// Deletes and inserts are committed here, after ExecutePrivate finishes and before
			// cursors and connections close.
			context.CommitDataStores( "pnuc438",pr_default);
			CloseCursors();
			if ( IsMain ) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV12EmailApodo = "" ;
			P01122_A1669EmailSeq = new long[1] ;
			P01123_A1669EmailSeq = new long[1] ;
			P01123_A1858EmailUsoSMTP = new short[1] ;
			AV9CollectionEmailUsoSMTP = new GxSimpleCollection<short>();
			P01126_A1669EmailSeq = new long[1] ;
			P01126_A1857EmailApodo = new string[] {""} ;
			P01126_n1857EmailApodo = new bool[] {false} ;
			A1857EmailApodo = "" ;
			Gx_emsg = "" ;
			// Each inner array lists the buffers one cursor fills, in cursor order; the update
			// cursors 2, 3 and 5 return no columns, so their arrays are empty.
			pr_default = new DataStoreProvider(context, new pnuc438__default(),
				new Object[][] {
					new Object[] {
					P01122_A1669EmailSeq
					}
					, new Object[] {
					P01123_A1669EmailSeq, P01123_A1858EmailUsoSMTP
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01126_A1669EmailSeq, P01126_A1857EmailApodo, P01126_n1857EmailApodo
					}
					, new Object[] {
					}
				}
			);
		}

		private short A1858EmailUsoSMTP ;
		private short AV16GXLvl21 ;
		private short AV10EmailUsoSMTP ;
		private int AV17GXV1 ;
		private int GX_INS233 ;
		private long AV8EmailSeq ;
		private long A1669EmailSeq ;
		private String Gx_emsg ;
		private bool AV11isSMTPEmpresa ;
		private bool AV13isTemUso ;
		private bool n1857EmailApodo ;
		private String AV12EmailApodo ;
		private String A1857EmailApodo ;
		private GxSimpleCollection<short> AV9CollectionEmailUsoSMTP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01122_A1669EmailSeq ;
		private long[] P01123_A1669EmailSeq ;
		private short[] P01123_A1858EmailUsoSMTP ;
		private long[] P01126_A1669EmailSeq ;
		private String[] P01126_A1857EmailApodo ;
		private bool[] P01126_n1857EmailApodo ;
		private String aP1_EmailApodo ;
		private bool aP2_isSMTPEmpresa ;
		private bool aP3_isTemUso ;
	}

	/// <summary>
	/// Supplies six cursors by index: 0, 1 and 4 read rows, 2 and 3 delete, and 5 inserts.
	/// </summary>
	public class pnuc438__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( ) {
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( ) {
			if ( def == null )
			{
				 Object[] prmP01122;
				 prmP01122 = new Object[] {
				new ParDef("@AV8EmailSeq",GXType.Int64,10,0)
				};
				 Object[] prmP01123;
				 prmP01123 = new Object[] {
				new ParDef("@EmailSeq",GXType.Int64,10,0)
				};
				 Object[] prmP01124;
				 prmP01124 = new Object[] {
				new ParDef("@EmailSeq",GXType.Int64,10,0) ,
				new ParDef("@EmailUsoSMTP",GXType.Byte,1,0)
				};
				 Object[] prmP01125;
				 prmP01125 = new Object[] {
				new ParDef("@EmailSeq",GXType.Int64,10,0)
				};
				 Object[] prmP01126;
				 prmP01126 = new Object[] {
				};
				 Object[] prmP01127;
				 prmP01127 = new Object[] {
				new ParDef("@EmailSeq",GXType.Int64,10,0) ,
				new ParDef("@EmailUsoSMTP",GXType.Byte,1,0)
				};
				def= new CursorDef[] {
						new CursorDef("P01122", "SELECT [EmailSeq] FROM [TNUC038] WITH (UPDLOCK) WHERE [EmailSeq] = @AV8EmailSeq ORDER BY [EmailSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01122,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("P01123", "SELECT [EmailSeq], [EmailUsoSMTP] FROM [TNUC038Uso] WITH (UPDLOCK) WHERE ([EmailSeq] = @EmailSeq) AND (Not ([EmailUsoSMTP] = convert(int, 0)) and Not [EmailUsoSMTP] IS NULL) ORDER BY [EmailSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01123,1, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P01124", "DELETE FROM [TNUC038Uso]  WHERE [EmailSeq] = @EmailSeq AND [EmailUsoSMTP] = @EmailUsoSMTP", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01124)
						,new CursorDef("P01125", "DELETE FROM [TNUC038]  WHERE [EmailSeq] = @EmailSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01125)
						,new CursorDef("P01126", "SELECT [EmailSeq], [EmailApodo] FROM [TNUC038] WITH (NOLOCK) ORDER BY [EmailSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01126,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P01127", "INSERT INTO [TNUC038Uso]([EmailSeq], [EmailUsoSMTP]) VALUES(@EmailSeq, @EmailUsoSMTP)", GxErrorMask.GX_NOMASK, prmP01127)
					};
			}
		}

		/// <summary>
		/// Copies the current row into the single-element buffers registered in initialize; only
		/// the reading cursors have cases.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf ) {
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				// For cursor 4, the null flag of EmailApodo is stored next to its value.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

	}

}
