/*
 * Applies a one-off database update unless the configured DBMS is Oracle. pnuc089 supplies the
 * DBMS name. Two ALTER TABLE statements then add columns to TNUC007RUT and TNUC007RUTNotificacoes,
 * and one TNUC003 object named 'USUARIOS DE LA EMPRESA' whose group is 0 or null is deleted by
 * name. ExecutePrivate runs the VALIDSQLERRORS, EXECUTESQLCOMMAND and OBJECTSDEFINITION
 * subroutines in that order and stops early when one sets returnInSub. Raw SQL goes through
 * RUNCOMMAND on the default data store, while the select and delete use the cursors defined in
 * apupd196__default.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public class apupd196 : GXProcedure
	{
		public static int Main( string[] args )
		{
			return new apupd196().MainImpl( args ) ;
		}

		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Reads up to three positional arguments; args[0] is parsed as a number with '.' as
		/// decimal separator and cast to short, and a missing argument defaults to 0 or an empty
		/// string.
		/// </summary>
		protected override int ExecuteCmdLine(string [] args)
		{
			short aP0_TipoDorraVia;
			if ( 0 < args.Length )
			{
				aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_TipoDorraVia = 0;
			}
			short aP1_ErrorCode;
			if ( 1 < args.Length )
			{
				aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
			}
			else
			{
				aP1_ErrorCode = 0;
			}
			string aP2_ErrorDsc;
			if ( 2 < args.Length )
			{
				aP2_ErrorDsc = (string)(args[2]);
			}
			else
			{
				aP2_ErrorDsc = "";
			}
			execute( aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc );
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone entry point that builds its own context and loads the data stores; IsMain
		/// true makes cleanup close the connections.
		/// </summary>
		public apupd196( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context; with IsMain false, cleanup leaves those shared
		/// connections open.
		/// </summary>
		public apupd196( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Resets both outputs and builds the cursor buffers through initialize before running,
		/// then copies the error code and description out.
		/// </summary>
		public void execute( short aP0_TipoDorraVia ,
		                     out short aP1_ErrorCode ,
		                     out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the error description is returned instead of being passed out.
		/// </summary>
		public string executeUdp( short aP0_TipoDorraVia ,
		                          out short aP1_ErrorCode )
		{
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		public void executeSubmit( short aP0_TipoDorraVia ,
		                           out short aP1_ErrorCode ,
		                           out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			SubmitImpl();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			try
			{
				// Only the DBMS name chooses the path: any value other than 'oracle', including an
				// empty one, runs the update. A description returned by pnuc089 stays in
				// AV11ErrorDsc while the error code stays 0.
				new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
				{
					/* Execute user subroutine: 'VALIDSQLERRORS' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					/* Execute user subroutine: 'EXECUTESQLCOMMAND' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					/* Execute user subroutine: 'OBJECTSDEFINITION' */
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			catch(Exception e)
			{
				// Pending work is rolled back before the message is built. The message reads
				// '[APUPD196] 101 - Exceptión no tratada [ <exception text> ]', with the code
				// formatted three digits wide and then trimmed.
				context.RollbackDataStores("pupd196",pr_default);
				AV10ErrorCode = 101;
				AV11ErrorDsc = "Exceptión no tratada";
				AV8AuxErrorDsc = e.ToString();
				AV11ErrorDsc = "[" + StringUtil.Trim( AV34Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// The commit also runs after the catch, and cleanup commits once more before closing.
			context.CommitDataStores("pupd196",pr_default);
			cleanup();
		}

		protected void S111( )
		{
			/* 'RUNCOMMAND' Routine */
			returnInSub = false;
			// Empty or blank SQL is skipped; clearing AV12SQL afterwards means a second call with
			// the same value does nothing.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer = " " + AV12SQL ;
				// A new command is built for each statement and dropped right after it executes.
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				AV12SQL = "";
			}
		}

		protected void S121( )
		{
			/* 'VALIDSQLERRORS' Routine */
			returnInSub = false;
		}

		protected void S131( )
		{
			/* 'EXECUTESQLCOMMAND' Routine */
			returnInSub = false;
			// These statements run for every DBMS name except oracle; RUNCOMMAND executes and
			// clears each one before the next is set.
			AV12SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpDorraviaMailNomeEmitente] VARCHAR(150) NULL";
			/* Execute user subroutine: 'RUNCOMMAND' */
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TNUC007RUTNotificacoes] ADD [EmpNotSuporteLink] VARCHAR(200) NULL";
			/* Execute user subroutine: 'RUNCOMMAND' */
			S111 ();
			if (returnInSub) return;
		}

		protected void S141( )
		{
			/* 'OBJECTSDEFINITION' Routine */
			returnInSub = false;
			/* Using cursor P01IM2 */
			pr_default.execute(0);
			// Because of the break, the body handles at most the first row; if cursor 0 starts
			// with status 101, the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1401SisObjGrupo = P01IM2_A1401SisObjGrupo[0];
				n1401SisObjGrupo = P01IM2_n1401SisObjGrupo[0];
				A14SisObjNome = P01IM2_A14SisObjNome[0];
				/* Using cursor P01IM3 */
				pr_default.execute(1, new Object[] {A14SisObjNome});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC003");
				break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Commits, closes cursors, and closes connections only when this instance created its own
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pupd196",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ErrorDsc = "" ;
			AV9DBMS = "" ;
			AV8AuxErrorDsc = "" ;
			A14SisObjNome = "" ;
			AV34Pgmname = "" ;
			AV12SQL = "" ;
			cmdBuffer = "" ;
			P01IM2_A1401SisObjGrupo = new short[1] ;
			P01IM2_n1401SisObjGrupo = new bool[] {false} ;
			P01IM2_A14SisObjNome = new string[] {""} ;
			// Cursor 0 gets the three one-element buffers that getResults fills; cursor 1 is a
			// delete and gets none.
			pr_default = new DataStoreProvider(context, new apupd196__default(),
				new Object[][] {
					new Object[] {
					P01IM2_A1401SisObjGrupo, P01IM2_n1401SisObjGrupo, P01IM2_A14SisObjNome
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV34Pgmname = "APUPD196";
		}

		private short AV13TipoDorraVia ;
		private short AV10ErrorCode ;
		private short A1401SisObjGrupo ;
		private string AV34Pgmname ;
		private string cmdBuffer ;
		private bool returnInSub ;
		private bool n1401SisObjGrupo ;
		private string AV12SQL ;
		private string AV11ErrorDsc ;
		private string AV9DBMS ;
		private string AV8AuxErrorDsc ;
		private string A14SisObjNome ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private short[] P01IM2_A1401SisObjGrupo ;
		private bool[] P01IM2_n1401SisObjGrupo ;
		private string[] P01IM2_A14SisObjNome ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Supplies the cursor definitions and result mapping for pr_default; array positions match the
	/// indexes passed to execute, 0 for the select and 1 for the delete.
	/// </summary>
	public class apupd196__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
		};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			 if ( def == null )
			 {
				 Object[] prmP01IM2;
				 prmP01IM2 = new Object[] {
				 };
				 Object[] prmP01IM3;
				 prmP01IM3 = new Object[] {
				 new ParDef("@SisObjNome",GXType.NVarChar,100,0)
				 };
				 // P01IM2 returns at most one row, compares the name case-insensitively, and holds
				 // an UPDLOCK on it until the transaction ends.
				 def= new CursorDef[] {
					 new CursorDef("P01IM2", "SELECT TOP 1 [SisObjGrupo], [SisObjNome] FROM [TNUC003] WITH (UPDLOCK) WHERE (UPPER([SisObjNome]) = 'USUARIOS DE LA EMPRESA') AND (([SisObjGrupo] = convert(int, 0)) or [SisObjGrupo] IS NULL) ORDER BY [SisObjNome] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IM2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01IM3", "DELETE FROM [TNUC003]  WHERE [SisObjNome] = @SisObjNome", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01IM3)
				 };
			 }
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 fills the group and its null flag and column 2 fills the name,
					// always in slot 0 of each buffer.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						return;
			}
		}

	}

}
