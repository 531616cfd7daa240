/*
 * Decides from a report type code whether output is written to storage and, if so, which storage
 * file type applies, without touching any data store. executePrivate checks the code against
 * nineteen values to set the flag, and only then calls S111 to choose the type. Any other code
 * leaves the flag false and the type 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
	#pragma warning disable 162
	public class pstor011 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; cleanup closes its connections.
		/// </summary>
		public pstor011( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry on the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public pstor011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_RepTipo ,
							 out bool aP1_GravaNoStorage ,
							 out short aP2_TipoArchivoStorage )
		{
			this.AV8RepTipo = aP0_RepTipo;
			this.AV10GravaNoStorage = false ;
			this.AV11TipoArchivoStorage = 0 ;
			initialize();
			executePrivate();
			aP1_GravaNoStorage=this.AV10GravaNoStorage;
			aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
		}

		/// <summary>
		/// Same decision as execute, returning the file type directly and giving the flag through
		/// the out parameter.
		/// </summary>
		public short executeUdp( short aP0_RepTipo ,
								 out bool aP1_GravaNoStorage )
		{
			this.AV8RepTipo = aP0_RepTipo;
			this.AV10GravaNoStorage = false ;
			this.AV11TipoArchivoStorage = 0 ;
			initialize();
			executePrivate();
			aP1_GravaNoStorage=this.AV10GravaNoStorage;
			aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
			return AV11TipoArchivoStorage ;
		}

		/// <summary>
		/// Queues a separate instance on the thread pool and returns at once with this instance's
		/// current field values.
		/// </summary>
		public void executeSubmit( short aP0_RepTipo ,
								   out bool aP1_GravaNoStorage ,
								   out short aP2_TipoArchivoStorage )
		{
			pstor011 objpstor011;
			objpstor011 = new pstor011();
			objpstor011.AV8RepTipo = aP0_RepTipo;
			objpstor011.AV10GravaNoStorage = false ;
			objpstor011.AV11TipoArchivoStorage = 0 ;
			objpstor011.context.SetSubmitInitialConfig(context);
			objpstor011.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpstor011);
			aP1_GravaNoStorage=this.AV10GravaNoStorage;
			aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pstor011)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10GravaNoStorage = false;
			// This list must hold the same codes as the three branches in S111. Otherwise a code
			// could get the flag without a type, or a type that is never used.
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
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			// Codes 2, 4, 7, 8, 9, 10, 12, 13 and 16 give type 1. For example, RepTipo 19 gives
			// flag true and type 4, while RepTipo 5 gives flag false and type 0.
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
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only clears the error code; this procedure opens no cursors.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8RepTipo ;
		private short AV11TipoArchivoStorage ;
		private bool AV10GravaNoStorage ;
		private bool returnInSub ;
		private bool aP1_GravaNoStorage ;
		private short aP2_TipoArchivoStorage ;
	}

}
