/*
 * Reports through the ref parameter whether the version in GALRORIO's first row is newer than the
 * version passed in. Both strings are parsed with System.Version, so components compare as
 * numbers: "2.10" against "2.9" gives true. "2.9.0" against "2.9" also counts as newer, because a
 * missing component ranks below zero. Any failure, such as an empty or single-number string or a
 * query error, gives false.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class pnuc315 : GXProcedure {
		private long A224ParCodigo;
		private bool AV9isDesatualizado;
		private bool n1084ParVerConector;
		private String AV8PdeVersao;
		private String AV11VersionActual;
		private String A1084ParVerConector;
		private String AV12VersionNueva;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private bool aP1_isDesatualizado;
		private IDataStoreProvider pr_default;
		private String[] P00TE2_A1084ParVerConector ;
		private bool[] P00TE2_n1084ParVerConector ;
		private long[] P00TE2_A224ParCodigo ;

		public pnuc315()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context. pnuc314 calls this way, so the connections stay open after
		/// cleanup.
		/// </summary>
		public pnuc315( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( String aP0_PdeVersao ,
		                     ref bool aP1_isDesatualizado )
		{
			this.AV8PdeVersao = aP0_PdeVersao;
			// The incoming value is stored, but every path through ExecutePrivate replaces it.
			this.AV9isDesatualizado = aP1_isDesatualizado ;
			initialize();
			ExecutePrivate();
			aP1_isDesatualizado=this.AV9isDesatualizado;
		}

		public bool executeUdp( String aP0_PdeVersao )
		{
			execute(aP0_PdeVersao, ref aP1_isDesatualizado);
			return AV9isDesatualizado ;
		}

		public void executeSubmit( String aP0_PdeVersao ,
		                           ref bool aP1_isDesatualizado )
		{
			this.AV8PdeVersao = aP0_PdeVersao;
			this.AV9isDesatualizado = aP1_isDesatualizado ;
			SubmitImpl();
			aP1_isDesatualizado=this.AV9isDesatualizado;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV11VersionActual = AV8PdeVersao;
				/* Using cursor P00TE2 */
				pr_default.execute(0);
				// Only the first row is used. If there is no row, AV12VersionNueva stays empty,
				// Version.Parse throws, and the result becomes false.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1084ParVerConector = P00TE2_A1084ParVerConector[0];
					n1084ParVerConector = P00TE2_n1084ParVerConector[0];
					A224ParCodigo = P00TE2_A224ParCodigo[0];
					AV12VersionNueva = A1084ParVerConector;
					/* Exiting from a While Loop. */
					if (true) break;
				}
				pr_default.close(0);
				Version version1 = Version.Parse(AV12VersionNueva);
				Version version2 = Version.Parse(AV11VersionActual);
				int resultadoversion = version1.CompareTo(version2);
				// A positive comparison means the stored version is newer; an equal or older
				// stored version gives false.
				if ( resultadoversion > 0 )
				{
					AV9isDesatualizado = true ;
				}
				else
				{
					AV9isDesatualizado = false ;
				}
			}
			catch ( Exception )
			{
				// Parse failures from empty, malformed or too-short version strings land here as
				// well.
				AV9isDesatualizado = false ;
			}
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
			AV11VersionActual = "";
			P00TE2_A1084ParVerConector = new String[] {""} ;
			P00TE2_n1084ParVerConector = new bool[] {false} ;
			P00TE2_A224ParCodigo = new long[1] ;
			A1084ParVerConector = "";
			AV12VersionNueva = "";
			pr_default = new DataStoreProvider(context, new pnuc315__default(),
				new Object[][] {
					new Object[] {
					P00TE2_A1084ParVerConector, P00TE2_n1084ParVerConector, P00TE2_A224ParCodigo
					}
				}
			);
		}
	}
}
