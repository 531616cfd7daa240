/*
 * Writes the permission flags of one company, profile and system object into TNUC006, then keeps
 * related state in step. It first tries an UPDATE through cursor 0 and runs the INSERT through
 * cursor 1 only when no row matched. If the object name equals the name returned by pnuc115, it
 * sets PerWebSincronizar on the TNUC005 profile row through a locking read and an update. It then
 * passes AV18VariaveisGlobais through pnuc004 twice, with 2 and then 1. Between those calls it
 * changes or appends the access entry, but only when the stored company and profile equal the
 * arguments. cleanup commits all of this work at the end.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	#pragma warning disable 219
	public class pnuc015 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. It sets
		/// IsMain so that cleanup also closes the connections opened here.
		/// </summary>
		public pnuc015( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and data
		/// store. IsMain stays false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pnuc015( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point: it copies the seven arguments into fields. initialize must run
		/// before ExecutePrivate because it creates pr_default and the result buffers that
		/// ExecutePrivate uses.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
		                     long aP1_PerCodigo ,
		                     string aP2_SisObjNome ,
		                     short aP3_UobIncluir ,
		                     short aP4_UobExcluir ,
		                     short aP5_UobAlterar ,
		                     short aP6_UobConsultar )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV13PerCodigo = aP1_PerCodigo;
			this.AV15SisObjNome = aP2_SisObjNome;
			this.AV11UobIncluir = aP3_UobIncluir;
			this.AV10UobExcluir = aP4_UobExcluir;
			this.AV8UobAlterar = aP5_UobAlterar;
			this.AV9UobConsultar = aP6_UobConsultar;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same seven arguments but leaves execution to SubmitImpl from GXProcedure
		/// rather than calling ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
		                           long aP1_PerCodigo ,
		                           string aP2_SisObjNome ,
		                           short aP3_UobIncluir ,
		                           short aP4_UobExcluir ,
		                           short aP5_UobAlterar ,
		                           short aP6_UobConsultar )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV13PerCodigo = aP1_PerCodigo;
			this.AV15SisObjNome = aP2_SisObjNome;
			this.AV11UobIncluir = aP3_UobIncluir;
			this.AV10UobExcluir = aP4_UobExcluir;
			this.AV8UobAlterar = aP5_UobAlterar;
			this.AV9UobConsultar = aP6_UobConsultar;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// AV22GXLvl6 records whether the UPDATE found a row. It stays 0 when none matched,
			// which selects the INSERT branch below.
			AV22GXLvl6 = 0;
			/* Using cursor P000H2 */
			pr_default.execute(0, new Object[] {AV11UobIncluir, AV9UobConsultar, AV10UobExcluir, AV8UobAlterar, AV12EmpRuc, AV15SisObjNome, AV13PerCodigo});
			// The UPDATE arguments follow P000H2's parameter list: the four flags in the SET
			// order, then EmpRuc, SisObjNome and PerCodigo for the WHERE clause. Status 101 means
			// no row matched that key, and any other status counts as found.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV22GXLvl6 = 1;
			}
			pr_default.close(0);
			// TNUC006 is marked as changed for the smart cache even when the UPDATE changed
			// nothing.
			pr_default.SmartCacheProvider.SetUpdated("TNUC006");
			// Insert path: when no row exists yet for this company, profile and object, the UPDATE
			// hits nothing and the row is created here with the same four flags.
			if ( AV22GXLvl6 == 0 )
			{
				/* Using cursor P000H3 */
				A156EmpRuc = AV12EmpRuc;
				// The A* fields feed execute(1) in P000H3's column order: EmpRuc, SisObjNome,
				// PerCodigo, then Alterar, Incluir, Excluir, Consultar. This differs from the
				// order in which the flags were received.
				A14SisObjNome = AV15SisObjNome;
				A8PerCodigo = AV13PerCodigo;
				A7PerAlterar = AV8UobAlterar;
				A11PerExcluir = AV10UobExcluir;
				A10PerConsultar = AV9UobConsultar;
				A12PerIncluir = AV11UobIncluir;
				pr_default.execute(1, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC006");
				// Insert status 1 is reported by setting Gx_err to 1 and Gx_emsg to the
				// GXM_noupdate message; otherwise both are cleared. Execution continues in either
				// case.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
			}
			// pnuc115 returns a name through its out parameter, passed via GXt_char1. When the
			// edited object has that exact name, the profile row is flagged for web
			// synchronization.
			GXt_char1 = AV16webSisObjNome;
			new pnuc115(context ).execute( out  GXt_char1) ;
			AV16webSisObjNome = GXt_char1;
			if ( StringUtil.StrCmp(AV15SisObjNome, AV16webSisObjNome) == 0 )
			{
				/* Using cursor P000H4 */
				pr_default.execute(2, new Object[] {AV12EmpRuc, AV13PerCodigo});
				// For-first loop: P000H4 yields at most one row, read under UPDLOCK. That row's
				// key is copied, PerWebSincronizar is set to true and written with P000H5, and the
				// break stops the loop. If no TNUC005 row exists for the key, nothing is written.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A8PerCodigo = P000H4_A8PerCodigo[0];
					A156EmpRuc = P000H4_A156EmpRuc[0];
					A999PerWebSincronizar = P000H4_A999PerWebSincronizar[0];
					/* Using cursor P000H5 */
					A999PerWebSincronizar = true;
					pr_default.execute(3, new Object[] {A999PerWebSincronizar, A156EmpRuc, A8PerCodigo});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TNUC005");
					/* End Update */
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// A single close covers both the exit through break and the exit at status 101.
				pr_default.close(2);
			}
			// Because the object is passed by ref, pnuc004 can fill or replace it. The code then
			// reads Rucempresa, Perfilcodigo and Acessosperfil from the result.
			new pnuc004(context).execute( 2, ref AV18VariaveisGlobais) ;
			if ( ( StringUtil.StrCmp(AV18VariaveisGlobais.gxTpr_Rucempresa, AV12EmpRuc) == 0 ) && ( AV18VariaveisGlobais.gxTpr_Perfilcodigo == AV13PerCodigo ) )
			{
				AV20isAchou = false;
				AV24GXV1 = 1;
				// The loop walks the 1-based collection to its end without breaking. Every entry
				// whose Sisobjnome matches therefore receives the new flags.
				while ( AV24GXV1 <= AV18VariaveisGlobais.gxTpr_Acessosperfil.Count )
				{
					AV21VariaveisGlobais_PerAcesso = ((SdtVariaveisGlobais_PerAcesso)AV18VariaveisGlobais.gxTpr_Acessosperfil.Item(AV24GXV1));
					if ( StringUtil.StrCmp(AV21VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome, AV15SisObjNome) == 0 )
					{
						AV21VariaveisGlobais_PerAcesso.gxTpr_Peralterar = AV8UobAlterar;
						AV21VariaveisGlobais_PerAcesso.gxTpr_Perexcluir = AV10UobExcluir;
						AV21VariaveisGlobais_PerAcesso.gxTpr_Perconsultar = AV9UobConsultar;
						AV21VariaveisGlobais_PerAcesso.gxTpr_Perincluir = AV11UobIncluir;
						AV20isAchou = true;
					}
					AV24GXV1 = (int)(AV24GXV1+1);
				}
				// When no entry matched, a new one holding the object name and the four flags is
				// added to Acessosperfil.
				if ( ! AV20isAchou )
				{
					AV21VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
					AV21VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome = AV15SisObjNome;
					AV21VariaveisGlobais_PerAcesso.gxTpr_Peralterar = AV8UobAlterar;
					AV21VariaveisGlobais_PerAcesso.gxTpr_Perexcluir = AV10UobExcluir;
					AV21VariaveisGlobais_PerAcesso.gxTpr_Perconsultar = AV9UobConsultar;
					AV21VariaveisGlobais_PerAcesso.gxTpr_Perincluir = AV11UobIncluir;
					AV18VariaveisGlobais.gxTpr_Acessosperfil.Add(AV21VariaveisGlobais_PerAcesso, 0);
				}
				// The changed object is handed back to pnuc004, this time with 1.
				new pnuc004(context).execute( 1, ref AV18VariaveisGlobais) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// All data store work of this run is committed before the cursors close. Connections
			// are closed only when this procedure created its own context.
			context.CommitDataStores("pnuc015",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives the strings and buffers their starting values and builds pr_default over
		/// pnuc015__default.
		/// </summary>
		public override void initialize( )
		{
			A156EmpRuc = "";
			A14SisObjNome = "";
			Gx_emsg = "";
			AV16webSisObjNome = "";
			GXt_char1 = "";
			P000H4_A8PerCodigo = new long[1] ;
			P000H4_A156EmpRuc = new String[] {""} ;
			P000H4_A999PerWebSincronizar = new bool[] {false} ;
			AV18VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV21VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
			// The outer array holds one buffer list per cursor, in cursor number order. Only the
			// third list, for cursor 2, is filled, because it is the only cursor that returns a
			// row. getResults writes into those arrays in the same order.
			pr_default = new DataStoreProvider(context, new pnuc015__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
				P000H4_A8PerCodigo, P000H4_A156EmpRuc, P000H4_A999PerWebSincronizar
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Permission flags received from the caller, held as short and passed unchanged to the SQL
		/// and to the access entries.
		/// </summary>
		private short AV11UobIncluir ;
		private short AV10UobExcluir ;
		private short AV8UobAlterar ;
		private short AV9UobConsultar ;
		private short AV22GXLvl6 ;
		/// <summary>
		/// Column values for the TNUC006 insert and for the TNUC005 row read by cursor 2.
		/// </summary>
		private short A12PerIncluir ;
		private short A10PerConsultar ;
		private short A11PerExcluir ;
		private short A7PerAlterar ;
		private int GX_INS119 ;
		private int AV24GXV1 ;
		private long AV13PerCodigo ;
		private long A8PerCodigo ;
		private long AV17EmpCodigo ;
		private String AV12EmpRuc ;
		private String A156EmpRuc ;
		private String Gx_emsg ;
		private String GXt_char1 ;
		private bool A999PerWebSincronizar ;
		private bool AV20isAchou ;
		private String AV15SisObjNome ;
		private String A14SisObjNome ;
		private String AV16webSisObjNome ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that receive the single row of cursor 2.
		/// </summary>
		private long[] P000H4_A8PerCodigo ;
		private String[] P000H4_A156EmpRuc ;
		private bool[] P000H4_A999PerWebSincronizar ;
		private SdtVariaveisGlobais AV18VariaveisGlobais ;
		private SdtVariaveisGlobais_PerAcesso AV21VariaveisGlobais_PerAcesso ;
	}

	#pragma warning restore 219
}
