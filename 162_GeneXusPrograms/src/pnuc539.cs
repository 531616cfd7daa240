/*
 * Saves or deletes one OAuth client record in TAUTH002, chosen by its code, and reports the
 * outcome as an error code and description. Any mode other than "DLT" checks that client, secret
 * and provider type are set. It then locks and reads the row, updates it if found, or inserts a
 * new row under a code obtained from pnuc019. Mode "DLT" locks and reads the row and deletes it if
 * present. execute copies the arguments into fields and calls initialize, which builds the cursor
 * buffers and data store, before ExecutePrivate runs. The pnuc539__default helper defines the SQL
 * behind each cursor number. cleanup commits at the end, including after a caught exception.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public class pnuc539 : GXProcedure {
		/// <summary>
		/// Returns the error description as the return value, while the error code comes back
		/// through the out parameter.
		/// </summary>
		public String executeUdp( long aP0_AuthIDCodigo ,
		                          String aP1_AuthIDClient ,
		                          String aP2_AuthIDSecret ,
		                          short aP3_AuthIDTpProvedorOAuth ,
		                          String aP4_EmpRuc ,
		                          String aP5_Modo ,
		                          out short aP6_ErrorCode )
		{
			execute(aP0_AuthIDCodigo, aP1_AuthIDClient, aP2_AuthIDSecret, aP3_AuthIDTpProvedorOAuth, aP4_EmpRuc, aP5_Modo, out aP6_ErrorCode, ref aP7_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Stores the arguments in fields like execute does, but runs through SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_AuthIDCodigo ,
		                           String aP1_AuthIDClient ,
		                           String aP2_AuthIDSecret ,
		                           short aP3_AuthIDTpProvedorOAuth ,
		                           String aP4_EmpRuc ,
		                           String aP5_Modo ,
		                           out short aP6_ErrorCode ,
		                           ref String aP7_ErrorDsc )
		{
			this.AV14AuthIDCodigo = aP0_AuthIDCodigo;
			this.AV8AuthIDClient = aP1_AuthIDClient;
			this.AV9AuthIDSecret = aP2_AuthIDSecret;
			this.AV15AuthIDTpProvedorOAuth = aP3_AuthIDTpProvedorOAuth;
			this.AV16EmpRuc = aP4_EmpRuc;
			this.AV17Modo = aP5_Modo;
			this.AV12ErrorCode = 0 ;
			this.AV11ErrorDsc = aP7_ErrorDsc;
			SubmitImpl();
			aP6_ErrorCode=this.AV12ErrorCode;
			aP7_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Resets both outputs first, so a successful run returns code 0 and an empty description
		/// whatever the caller passed in.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV12ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			try
			{
				// Only the exact string "DLT" deletes. Any other value, including an empty one,
				// takes the save path.
				if ( StringUtil.StrCmp(AV17Modo, "DLT") != 0 )
				{
					// RTrim makes an all-space client or secret count as empty, and provider type
					// 0 counts as missing. Any of the three sends back code 936 with the
					// description pcfe025 returns for it.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AuthIDClient)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthIDSecret)) || ( 0 == AV15AuthIDTpProvedorOAuth ) )
					{
						AV12ErrorCode = 936 ;
						GXt_char1 = AV11ErrorDsc;
						new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
						AV11ErrorDsc = GXt_char1;
					}
					else
					{
						// The flag records whether the update branch ran, so an insert follows
						// only when no row matched.
						AV10EncontrouRegistro = false;
						/* Using cursor P017D2 */
						pr_default.execute(0, new Object[] {AV14AuthIDCodigo});
						// Status 101 ends the read. Combined with the break, at most one row is
						// processed, which matches the TOP 1 in P017D2.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1961AuthIDCodigo = P017D2_A1961AuthIDCodigo[0] ;
							A1935AuthIDClient = P017D2_A1935AuthIDClient[0] ;
							A1936AuthIDSecret = P017D2_A1936AuthIDSecret[0] ;
							A2265AuthIDTpProvedorOAuth = P017D2_A2265AuthIDTpProvedorOAuth[0] ;
							n2265AuthIDTpProvedorOAuth = P017D2_n2265AuthIDTpProvedorOAuth[0] ;
							// The fetched client, secret and type are replaced by the new values
							// at once. Only the fetched code is kept, as the WHERE key for the
							// update.
							A1935AuthIDClient = AV8AuthIDClient;
							A1936AuthIDSecret = AV9AuthIDSecret;
							A2265AuthIDTpProvedorOAuth = AV15AuthIDTpProvedorOAuth;
							// Clearing the null flag makes the update store the provider type as a
							// value rather than NULL.
							n2265AuthIDTpProvedorOAuth = false ;
							AV10EncontrouRegistro = true;
							/* Using cursor P017D3 */
							pr_default.execute(1, new Object[] {A1935AuthIDClient, A1936AuthIDSecret, n2265AuthIDTpProvedorOAuth, A2265AuthIDTpProvedorOAuth, A1961AuthIDCodigo});
							// The statement runs while cursor 0 still holds its UPDLOCK on the
							// row. The write and the lock are committed together in cleanup.
							pr_default.close(1);
							// Tells the smart cache that TAUTH002 changed after each write. The
							// insert and delete branches do the same.
							pr_default.SmartCacheProvider.SetUpdated("TAUTH002") ;
							break;
						}
						pr_default.close(0);
						if ( ! AV10EncontrouRegistro )
						{
							// pnuc019 supplies a fresh code for TAUTH002 through its out
							// parameter. That code replaces AV14AuthIDCodigo as the key of the new
							// row.
							GXt_int2 = A1961AuthIDCodigo;
							new pnuc019(context ).execute(  "TAUTH002", out  GXt_int2) ;
							A1961AuthIDCodigo = GXt_int2;
							A1935AuthIDClient = AV8AuthIDClient;
							A1936AuthIDSecret = AV9AuthIDSecret;
							A2265AuthIDTpProvedorOAuth = AV15AuthIDTpProvedorOAuth;
							n2265AuthIDTpProvedorOAuth = false ;
							// EmpRuc is set only when it is not blank. Otherwise it keeps the
							// empty string that initialize assigned.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16EmpRuc)) )
							{
								A156EmpRuc = AV16EmpRuc;
								n156EmpRuc = false ;
							}
							/* Using cursor P017D5 */
							pr_default.execute(3, new Object[] {A1961AuthIDCodigo, A1935AuthIDClient, A1936AuthIDSecret, n2265AuthIDTpProvedorOAuth, A2265AuthIDTpProvedorOAuth, n156EmpRuc, A156EmpRuc});
							pr_default.close(3);
							pr_default.SmartCacheProvider.SetUpdated("TAUTH002") ;
							// Status 1 from the insert is recorded only in context.Gx_err and
							// Gx_emsg, not in AV12ErrorCode, so the out error code stays 0.
							if ( (pr_default.getStatus(3) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
					}
				}
				else
				{
					/* Using cursor P017D6 */
					pr_default.execute(4, new Object[] {AV14AuthIDCodigo});
					// Same single-row pattern as the save path: lock the row, delete it, then
					// stop. No matching row means nothing is deleted and no error is returned.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A1961AuthIDCodigo = P017D6_A1961AuthIDCodigo[0] ;
						/* Using cursor P017D7 */
						pr_default.execute(5, new Object[] {A1961AuthIDCodigo});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("TAUTH002") ;
						break;
					}
					pr_default.close(4);
				}
			}
			catch ( Exception ex )
			{
				// Any exception becomes code 101. The text of pcfe025 for that code gets the full
				// exception text appended, for example "desc [ System.Exception: ... ]".
				AV12ErrorCode = 101 ;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV13AuxErrorDsc = ex.ToString();
				AV11ErrorDsc = StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV13AuxErrorDsc) + " ]";
			}
			// Sits after the try/catch, so commit and close happen on both the normal and the
			// caught-exception paths.
			cleanup();
		}

		/// <summary>
		/// The commit comes before the cursors close, and connections close only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc539",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Builds the one-element buffers that cursors 0 and 4 fill, and must run before any cursor
		/// executes.
		/// </summary>
		public override void initialize( )
		{
			P017D2_A1961AuthIDCodigo = new long[1] ;
			P017D2_A1935AuthIDClient = new String[] {""} ;
			P017D2_A1936AuthIDSecret = new String[] {""} ;
			P017D2_A2265AuthIDTpProvedorOAuth = new short[1] ;
			P017D2_n2265AuthIDTpProvedorOAuth = new bool[] {false} ;
			A1935AuthIDClient = "";
			A1936AuthIDSecret = "";
			A156EmpRuc = "";
			Gx_emsg = "";
			P017D6_A1961AuthIDCodigo = new long[1] ;
			GXt_char1 = "";
			AV13AuxErrorDsc = "";
			// Each inner array is indexed by cursor number and holds that cursor's result buffers
			// in the order getResults writes them. Only cursors 0 and 4 return rows.
			pr_default = new DataStoreProvider(context, new pnuc539__default(),
				new Object[][] {
					new Object[] {
					P017D2_A1961AuthIDCodigo, P017D2_A1935AuthIDClient, P017D2_A1936AuthIDSecret, P017D2_A2265AuthIDTpProvedorOAuth, P017D2_n2265AuthIDTpProvedorOAuth
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P017D6_A1961AuthIDCodigo
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// AV fields hold the arguments and outputs, A fields hold column values for the SQL, n
		/// fields are their null flags, and P017D fields are the cursor result buffers.
		/// </summary>
		private short AV15AuthIDTpProvedorOAuth ;
		private short AV12ErrorCode ;
		private short A2265AuthIDTpProvedorOAuth ;
		private int GX_INS245 ;
		private long AV14AuthIDCodigo ;
		private long A1961AuthIDCodigo ;
		private long GXt_int2 ;
		private String AV16EmpRuc ;
		private String A156EmpRuc ;
		private String Gx_emsg ;
		private String GXt_char1 ;
		private bool AV10EncontrouRegistro ;
		private bool n2265AuthIDTpProvedorOAuth ;
		private bool n156EmpRuc ;
		private String AV8AuthIDClient ;
		private String AV9AuthIDSecret ;
		private String AV17Modo ;
		private String AV11ErrorDsc ;
		private String A1935AuthIDClient ;
		private String A1936AuthIDSecret ;
		private String AV13AuxErrorDsc ;
		private String aP7_ErrorDsc ;
		private IDataStoreProvider pr_default ;
		private long[] P017D2_A1961AuthIDCodigo ;
		private String[] P017D2_A1935AuthIDClient ;
		private String[] P017D2_A1936AuthIDSecret ;
		private short[] P017D2_A2265AuthIDTpProvedorOAuth ;
		private bool[] P017D2_n2265AuthIDTpProvedorOAuth ;
		private long[] P017D6_A1961AuthIDCodigo ;
		private short aP6_ErrorCode ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;

		/// <summary>
		/// Standalone use: creates and loads its own context and data stores and sets IsMain, so
		/// cleanup also closes connections.
		/// </summary>
		public pnuc539( )
		{
			context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false leaves its connections open
		/// after cleanup.
		/// </summary>
		public pnuc539( IGxContext context )
		{
			this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_AuthIDCodigo ,
		                     String aP1_AuthIDClient ,
		                     String aP2_AuthIDSecret ,
		                     short aP3_AuthIDTpProvedorOAuth ,
		                     String aP4_EmpRuc ,
		                     String aP5_Modo ,
		                     out short aP6_ErrorCode ,
		                     ref String aP7_ErrorDsc )
		{
			this.AV14AuthIDCodigo = aP0_AuthIDCodigo;
			this.AV8AuthIDClient = aP1_AuthIDClient;
			this.AV9AuthIDSecret = aP2_AuthIDSecret;
			this.AV15AuthIDTpProvedorOAuth = aP3_AuthIDTpProvedorOAuth;
			this.AV16EmpRuc = aP4_EmpRuc;
			this.AV17Modo = aP5_Modo;
			this.AV12ErrorCode = 0 ;
			this.AV11ErrorDsc = aP7_ErrorDsc;
			// initialize must come after the argument copy and before ExecutePrivate, because
			// ExecutePrivate uses pr_default and the buffers it creates.
			initialize();
			ExecutePrivate();
			aP6_ErrorCode=this.AV12ErrorCode;
			aP7_ErrorDsc=this.AV11ErrorDsc;
		}

	}

	/// <summary>
	/// Supplies the SQL, parameter lists and row reading for the cursor numbers that pnuc539
	/// executes.
	/// </summary>
	public class pnuc539__default : DataStoreHelperBase, IDataStoreHelper
	{
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[6];
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new UpdateCursor(def[1])
         ;
         cursors[2] = new UpdateCursor(def[2])
         ;
         cursors[3] = new UpdateCursor(def[3])
         ;
         cursors[4] = new ForEachCursor(def[4])
         ;
         cursors[5] = new UpdateCursor(def[5])
         ;
         return cursors ;
      }

      /// <summary>
      /// Built once into a static array and then shared by all instances.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmP017D2;
            prmP017D2 = new Object[] {
            new ParDef("@AV14AuthIDCodigo",GXType.Decimal,10,0)
            };
            // P017D3 takes the SET values first and the key last. The type parameter is nullable,
            // which matches the n2265 flag passed before it.
            Object[] prmP017D3;
            prmP017D3 = new Object[] {
            new ParDef("@AuthIDClient",GXType.NVarChar,200,0) ,
            new ParDef("@AuthIDSecret",GXType.NVarChar,200,0) ,
            new ParDef("@AuthIDTpProvedorOAuth",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@AuthIDCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP017D4;
            prmP017D4 = new Object[] {
            new ParDef("@AuthIDClient",GXType.NVarChar,200,0) ,
            new ParDef("@AuthIDSecret",GXType.NVarChar,200,0) ,
            new ParDef("@AuthIDTpProvedorOAuth",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@AuthIDCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP017D5;
            prmP017D5 = new Object[] {
            new ParDef("@AuthIDCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AuthIDClient",GXType.NVarChar,200,0) ,
            new ParDef("@AuthIDSecret",GXType.NVarChar,200,0) ,
            new ParDef("@AuthIDTpProvedorOAuth",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0){Nullable=true}
            };
            Object[] prmP017D6;
            prmP017D6 = new Object[] {
            new ParDef("@AV14AuthIDCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP017D7;
            prmP017D7 = new Object[] {
            new ParDef("@AuthIDCodigo",GXType.Decimal,10,0)
            };
            // Array position is the cursor number. pnuc539 executes 0 (locked read), 1 (update), 3
            // (insert), 4 (locked read of the code only) and 5 (delete). TOP 1 with UPDLOCK holds
            // at most one row until commit.
            def= new CursorDef[] {
                new CursorDef("P017D2", "SELECT TOP 1 [AuthIDCodigo], [AuthIDClient], [AuthIDSecret], [AuthIDTpProvedorOAuth] FROM [TAUTH002] WITH (UPDLOCK) WHERE [AuthIDCodigo] = @AV14AuthIDCodigo ORDER BY [AuthIDCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP017D2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P017D3", "UPDATE [TAUTH002] SET [AuthIDClient]=@AuthIDClient, [AuthIDSecret]=@AuthIDSecret, [AuthIDTpProvedorOAuth]=@AuthIDTpProvedorOAuth  WHERE [AuthIDCodigo] = @AuthIDCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP017D3)
               ,new CursorDef("P017D4", "UPDATE [TAUTH002] SET [AuthIDClient]=@AuthIDClient, [AuthIDSecret]=@AuthIDSecret, [AuthIDTpProvedorOAuth]=@AuthIDTpProvedorOAuth  WHERE [AuthIDCodigo] = @AuthIDCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP017D4)
               ,new CursorDef("P017D5", "INSERT INTO [TAUTH002]([AuthIDCodigo], [AuthIDClient], [AuthIDSecret], [AuthIDTpProvedorOAuth], [EmpRuc]) VALUES(@AuthIDCodigo, @AuthIDClient, @AuthIDSecret, @AuthIDTpProvedorOAuth, @EmpRuc)", GxErrorMask.GX_NOMASK, prmP017D5)
               ,new CursorDef("P017D6", "SELECT TOP 1 [AuthIDCodigo] FROM [TAUTH002] WITH (UPDLOCK) WHERE [AuthIDCodigo] = @AV14AuthIDCodigo ORDER BY [AuthIDCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP017D6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P017D7", "DELETE FROM [TAUTH002]  WHERE [AuthIDCodigo] = @AuthIDCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP017D7)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Client and secret are read as varchar. buf[4] records whether the provider type
               // column was NULL.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
               // P017D6 selects only the code, so a single buffer is filled.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
         }
      }

	}
}
