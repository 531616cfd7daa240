/*
 * Classifies a report type number: it reports whether output of that type is stored and, for
 * stored types, which storage type number to use. ExecutePrivate sets the flag from a list of 19
 * values and only then runs S111, which splits those same values into storage types 1, 2 and 4.
 * Any other input returns false and 0.
 */
using System.Windows.Forms;
using System.Web.Security;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class pstor011 : GXProcedure
	{
		public pstor011( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			this.context.SetDefaultTheme("Blank", false);
		}

		public pstor011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both outputs are reset to false and 0 before running, so a report type that matches no
		/// rule returns those values.
		/// </summary>
		public void execute( short aP0_RepTipo ,
							out bool aP1_GravaNoStorage ,
							out short aP2_TipoArchivoStorage )
		{
			this.AV8RepTipo = aP0_RepTipo;
			this.AV10GravaNoStorage = false ;
			this.AV11TipoArchivoStorage = 0 ;
			initialize();
			ExecutePrivate();
			aP1_GravaNoStorage=this.AV10GravaNoStorage;
			aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
		}

		/// <summary>
		/// Returns the storage type and passes the flag out.
		/// </summary>
		public short executeUdp( short aP0_RepTipo ,
								out bool aP1_GravaNoStorage )
		{
			execute(aP0_RepTipo, out aP1_GravaNoStorage, out aP2_TipoArchivoStorage);
			return AV11TipoArchivoStorage ;
		}

		public void executeSubmit( short aP0_RepTipo ,
									out bool aP1_GravaNoStorage ,
									out short aP2_TipoArchivoStorage )
		{
			this.AV8RepTipo = aP0_RepTipo;
			this.AV10GravaNoStorage = false ;
			this.AV11TipoArchivoStorage = 0 ;
			SubmitImpl();
			aP1_GravaNoStorage=this.AV10GravaNoStorage;
			aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
		}

		protected override void ExecutePrivate( )
		{
			AV10GravaNoStorage = false;
			// The 19 values here are exactly the union of the three groups in S111, so a true flag
			// always comes with a storage type of 1, 2 or 4.
			if ( ( AV8RepTipo == 2 ) || ( AV8RepTipo == 4 ) || ( AV8RepTipo == 7 ) || ( AV8RepTipo == 8 ) || ( AV8RepTipo == 9 ) || ( AV8RepTipo == 10 ) || ( AV8RepTipo == 12 ) || ( AV8RepTipo == 13 ) || ( AV8RepTipo == 16 ) || ( AV8RepTipo == 3 ) || ( AV8RepTipo == 11 ) || ( AV8RepTipo == 17 ) || ( AV8RepTipo == 18 ) || ( AV8RepTipo == 20 ) || ( AV8RepTipo == 21 ) || ( AV8RepTipo == 24 ) || ( AV8RepTipo == 19 ) || ( AV8RepTipo == 26 ) || ( AV8RepTipo == 27 ) )
			{
				AV10GravaNoStorage = true;
			}
			else
			{
				AV10GravaNoStorage = false;
			}
			if ( AV10GravaNoStorage )
			{
				/* Execute user subroutine: 'DEFINIRTIPOARQUIVO' */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'DEFINIRTIPOARQUIVO' Routine */
			returnInSub = false;
			// Examples: report type 7 gives 1, 24 gives 2, and 19 gives 4.
			if ( ( AV8RepTipo == 2 ) || ( AV8RepTipo == 4 ) || ( AV8RepTipo == 7 ) || ( AV8RepTipo == 8 ) || ( AV8RepTipo == 9 ) || ( AV8RepTipo == 10 ) || ( AV8RepTipo == 12 ) || ( AV8RepTipo == 13 ) || ( AV8RepTipo == 16 ) )
			{
				AV11TipoArchivoStorage = 1;
			}
			else if ( ( AV8RepTipo == 3 ) || ( AV8RepTipo == 11 ) || ( AV8RepTipo == 17 ) || ( AV8RepTipo == 18 ) || ( AV8RepTipo == 20 ) || ( AV8RepTipo == 21 ) || ( AV8RepTipo == 24 ) || ( AV8RepTipo == 26 ) || ( AV8RepTipo == 27 ) )
			{
				AV11TipoArchivoStorage = 2;
			}
			else if ( AV8RepTipo == 19 )
			{
				AV11TipoArchivoStorage = 4;
			}
		}

		public override void cleanup( )
		{
			// Connections are closed only when this procedure created its own context, and ExitApp
			// runs either way.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short AV8RepTipo ;
		private short AV11TipoArchivoStorage ;
		private bool AV10GravaNoStorage ;
		private bool returnInSub ;
		private bool aP1_GravaNoStorage ;
		private short aP2_TipoArchivoStorage ;
	}

}
