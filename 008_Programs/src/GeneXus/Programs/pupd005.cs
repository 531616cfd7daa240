/*
 * Writes a fixed list of currency entries to the data store, one row per entry, each row holding a
 * drawn sequence number, a three-letter code, a Spanish description and a usage number. A caller
 * enters through execute, executeUdp or executeSubmit. Each of these runs initialize to build the
 * data store provider, then executePrivate, which loads one entry into the AV fields and calls
 * S111 for that entry before moving to the next. S111 draws a sequence number from pnuc019, copies
 * the AV fields into the A row fields and runs statement 0 of pr_default. An exception stops the
 * list and becomes error code 101 with a formatted message. On both the normal and the error path,
 * cleanup then commits and releases the context.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose fields carry one entry at a time. The AV fields hold the entry being
	/// written and the A fields hold the values bound to the statement. AV13ErrorCode and
	/// AV12ErrorDsc are the two outputs. Because these are instance fields, one object should run
	/// one pass at a time. executeSubmit gets around this by creating a separate object for the
	/// background run.
	/// </summary>
	public class pupd005 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that builds its own GxContext and loads the data stores into it.
		/// IsMain is true here, so cleanup also closes the connections, since no caller owns them.
		/// executeSubmit uses this constructor to get an object with a context of its own.
		/// </summary>
		public pupd005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for a caller that already has a context. The caller's context and its
		/// "Default" data store are shared. IsMain is false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pupd005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore("Default");
		}

		/// <summary>
		/// remoteHandle and jContext are accepted but not used; only the context is passed on to
		/// the constructor above.
		/// </summary>
		public pupd005( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

		/// <summary>
		/// Does nothing. Commit and connection handling happen in cleanup, which executePrivate
		/// calls itself.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The outputs are preset to 0 and an empty string, then the whole
		/// list is written on the calling thread. The outputs are copied out only after
		/// executePrivate returns.
		/// </summary>
		public void execute( out short aP0_ErrorCode ,
							 out string aP1_ErrorDsc )
		{
			this.AV13ErrorCode = 0 ;
			this.AV12ErrorDsc = "" ;
			// initialize must come before executePrivate because it creates pr_default, which S111
			// uses for every write. It also sets AV17Pgmname, which the error message needs.
			initialize();
			executePrivate();
			// On success these are still 0 and an empty string. Only an exception in
			// executePrivate changes them, to 101 and the bracketed message. A write that reports
			// status 1 in S111 leaves both unchanged.
			aP0_ErrorCode=this.AV13ErrorCode;
			aP1_ErrorDsc=this.AV12ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the description is returned as the method result instead of
		/// through a second out parameter. It is also stored in the aP1_ErrorDsc field.
		/// </summary>
		public string executeUdp( out short aP0_ErrorCode )
		{
			this.AV13ErrorCode = 0 ;
			this.AV12ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV13ErrorCode;
			aP1_ErrorDsc=this.AV12ErrorDsc;
			return AV12ErrorDsc ;
		}

		/// <summary>
		/// Background entry point. A second pupd005 with its own context does the work on a
		/// thread-pool thread, and this method returns without waiting for it.
		/// </summary>
		public void executeSubmit( out short aP0_ErrorCode ,
								   out string aP1_ErrorDsc )
		{
			pupd005 objpupd005;
			objpupd005 = new pupd005();
			objpupd005.AV13ErrorCode = 0 ;
			objpupd005.AV12ErrorDsc = "" ;
			// The new object's context is configured from the caller's context before initialize
			// creates its provider, so the provider is built on the configured context.
			objpupd005.context.SetSubmitInitialConfig(context);
			objpupd005.initialize();
			// The queued callback receives objpupd005 as its state, so executePrivateCatch runs on
			// that object and not on this one. The callback is wrapped by PropagateCulture before
			// it is queued.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd005);
			// These outputs are read from this instance's fields, not from objpupd005. They carry
			// whatever this object last held, not the outcome of the queued run.
			aP0_ErrorCode=this.AV13ErrorCode;
			aP1_ErrorDsc=this.AV12ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback. stateInfo must be a pupd005 that has already been initialized, as
		/// executeSubmit prepares it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under "Design" and then rethrown
				// unchanged. It is not swallowed on the pool thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Writes every entry in a fixed order by setting the three AV fields and calling S111 each
		/// time. The try block covers the whole list, so an exception from any entry skips all
		/// later entries and lands in the single catch below.
		/// </summary>
		void executePrivate( )
		{
			try
			{
				// Reset here as well as in the entry points, because the pool thread enters
				// directly at this method.
				AV13ErrorCode = 0;
				AV12ErrorDsc = "";
				// Each entry has the same shape. The code, the description and the usage number
				// are assigned first, and then S111 reads all three at the moment of the call.
				// Here S111 writes code "AED" with usage number 0. An entry added to the list
				// needs all three assignments, or it would reuse the previous entry's values.
				AV8MdaCodigo = "AED";
				AV10MdaDescricao = "Dirham de los Emiratos Árabes Unidos" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				// The flag is checked after every entry. When it is set, cleanup runs and the
				// method returns at once. That skips the remaining entries and also the cleanup
				// call at the end of the method, so cleanup runs only once.
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "AFN";
				AV10MdaDescricao = "Afgani afgano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ALL";
				AV10MdaDescricao = "Lek albanés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "AMD";
				AV10MdaDescricao = "Dram armenio" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ANG";
				AV10MdaDescricao = "Florín antillano neerlandés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "AOA";
				AV10MdaDescricao = "Kwanza angoleño" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ARS";
				AV10MdaDescricao = "Peso argentino" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "AUD";
				AV10MdaDescricao = "Dólar australiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "AWG";
				AV10MdaDescricao = "Florín arubeño" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "AZM";
				AV10MdaDescricao = "Manat azerbaiyano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BAM";
				AV10MdaDescricao = "Marco convertible de Bosnia-Herzegovina" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BBD";
				AV10MdaDescricao = "Dólar de Barbados" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BDT";
				AV10MdaDescricao = "Taka de Bangladesh" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BGN";
				AV10MdaDescricao = "Lev búlgaro" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BHD";
				AV10MdaDescricao = "Dinar bahreiní" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BIF";
				AV10MdaDescricao = "Franco burundés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BMD";
				AV10MdaDescricao = "Dólar de Bermuda" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BND";
				AV10MdaDescricao = "Dólar de Brunéi" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BOB";
				AV10MdaDescricao = "Boliviano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BOV";
				AV10MdaDescricao = "Mvdol boliviano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BRL";
				AV10MdaDescricao = "Real brasileño" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BSD";
				AV10MdaDescricao = "Dólar bahameño" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BTN";
				AV10MdaDescricao = "Ngultrum de Bután" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BWP";
				AV10MdaDescricao = "Pula de Botsuana" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BYR";
				AV10MdaDescricao = "Rublo bielorruso" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "BZD";
				AV10MdaDescricao = "Dólar de Belice" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CAD";
				AV10MdaDescricao = "Dólar canadiense" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CDF";
				AV10MdaDescricao = "Franco congoleño" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CHF";
				AV10MdaDescricao = "Franco suizo" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CLF";
				AV10MdaDescricao = "Unidades de fomento chilenas" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CLP";
				AV10MdaDescricao = "Peso chileno" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CNY";
				AV10MdaDescricao = "Yuan chino" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "COP";
				AV10MdaDescricao = "Peso colombiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "COU";
				AV10MdaDescricao = "Unidad de valor real colombiana (añadida al COP)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CRC";
				AV10MdaDescricao = "Colón costarricense" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CSD";
				AV10MdaDescricao = "Dinar serbio" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CUC";
				AV10MdaDescricao = "Peso cubano convertible" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CUP";
				AV10MdaDescricao = "Peso cubano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CVE";
				AV10MdaDescricao = "Escudo caboverdiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CYP";
				AV10MdaDescricao = "Libra chipriota" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "CZK";
				AV10MdaDescricao = "Koruna checa" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "DJF";
				AV10MdaDescricao = "Franco yibutiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "DKK";
				AV10MdaDescricao = "Corona danesa" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "DOP";
				AV10MdaDescricao = "Peso dominicano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "DZD";
				AV10MdaDescricao = "Dinar algerino" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "EEK";
				AV10MdaDescricao = "Corona estonia" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "EGP";
				AV10MdaDescricao = "Libra egipcia" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ERN";
				AV10MdaDescricao = "Nakfa eritreo" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ETB";
				AV10MdaDescricao = "Birr etíope" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "EUR";
				AV10MdaDescricao = "Euro" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "FJD";
				AV10MdaDescricao = "Dólar fiyiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "FKP";
				AV10MdaDescricao = "Libra malvinense" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "GBP";
				AV10MdaDescricao = "Libra esterlina (libra de Gran Bretaña)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "GEL";
				AV10MdaDescricao = "Lari georgiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "GHS";
				AV10MdaDescricao = "Cedi ghanés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "GIP";
				AV10MdaDescricao = "Libra de Gibraltar" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "GMD";
				AV10MdaDescricao = "Dalasi gambiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "GNF";
				AV10MdaDescricao = "Franco guineano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "GTQ";
				AV10MdaDescricao = "Quetzal guatemalteco" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "GYD";
				AV10MdaDescricao = "Dólar guyanés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "HKD";
				AV10MdaDescricao = "Dólar de Hong Kong" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "HNL";
				AV10MdaDescricao = "Lempira hondureño" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "HRK";
				AV10MdaDescricao = "Kuna croata" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "HTG";
				AV10MdaDescricao = "Gourde haitiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "HUF";
				AV10MdaDescricao = "Forint húngaro" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "IDR";
				AV10MdaDescricao = "Rupiah indonesia" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ILS";
				AV10MdaDescricao = "Nuevo shéquel israelí" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "INR";
				AV10MdaDescricao = "Rupia india" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "IQD";
				AV10MdaDescricao = "Dinar iraquí" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "IRR";
				AV10MdaDescricao = "Rial iraní" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ISK";
				AV10MdaDescricao = "Króna islandesa" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "JMD";
				AV10MdaDescricao = "Dólar jamaicano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "JOD";
				AV10MdaDescricao = "Dinar jordano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "JPY";
				AV10MdaDescricao = "Yen japonés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KES";
				AV10MdaDescricao = "Chelín keniata" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KGS";
				AV10MdaDescricao = "Som kirguís (de Kirguistán)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KHR";
				AV10MdaDescricao = "Riel camboyano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KMF";
				AV10MdaDescricao = "Franco comoriano (de Comoras)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KPW";
				AV10MdaDescricao = "Won norcoreano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KRW";
				AV10MdaDescricao = "Won surcoreano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KWD";
				AV10MdaDescricao = "Dinar kuwaití" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KYD";
				AV10MdaDescricao = "Dólar caimano (de Islas Caimán)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "KZT";
				AV10MdaDescricao = "Tenge kazajo" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "LAK";
				AV10MdaDescricao = "Kip lao" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "LBP";
				AV10MdaDescricao = "Libra libanesa" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "LKR";
				AV10MdaDescricao = "Rupia de Sri Lanka" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "LRD";
				AV10MdaDescricao = "Dólar liberiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "LSL";
				AV10MdaDescricao = "Loti lesotense" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "LTL";
				AV10MdaDescricao = "Litas lituano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "LVL";
				AV10MdaDescricao = "Lat letón" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "LYD";
				AV10MdaDescricao = "Dinar libio" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MAD";
				AV10MdaDescricao = "Dirham marroquí" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MDL";
				AV10MdaDescricao = "Leu moldavo" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MGA";
				AV10MdaDescricao = "Ariary malgache" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MKD";
				AV10MdaDescricao = "Denar macedonio" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MMK";
				AV10MdaDescricao = "Kyat birmano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MNT";
				AV10MdaDescricao = "Tughrik mongol" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MOP";
				AV10MdaDescricao = "Pataca de Macao" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MRO";
				AV10MdaDescricao = "Ouguiya mauritana" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MTL";
				AV10MdaDescricao = "Lira maltesa" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MUR";
				AV10MdaDescricao = "Rupia mauricia" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MVR";
				AV10MdaDescricao = "Rufiyaa maldiva" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MWK";
				AV10MdaDescricao = "Kwacha malauí" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MXN";
				AV10MdaDescricao = "Peso mexicano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MXV";
				AV10MdaDescricao = "Unidad de Inversión (UDI) mexicana" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MYR";
				AV10MdaDescricao = "Ringgit malayo" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "MZN";
				AV10MdaDescricao = "Metical mozambiqueño" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "NAD";
				AV10MdaDescricao = "Dólar namibio" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "NGN";
				AV10MdaDescricao = "Naira nigeriana" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "NIO";
				AV10MdaDescricao = "Córdoba nicaragüense" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "NOK";
				AV10MdaDescricao = "Corona noruega" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "NPR";
				AV10MdaDescricao = "Rupia nepalesa" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "NZD";
				AV10MdaDescricao = "Dólar neozelandés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "OMR";
				AV10MdaDescricao = "Rial omaní" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "PAB";
				AV10MdaDescricao = "Balboa panameña" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "PEN";
				AV10MdaDescricao = "Nuevo sol peruano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "PGK";
				AV10MdaDescricao = "Kina de Papúa Nueva Guinea" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "PHP";
				AV10MdaDescricao = "Peso filipino" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "PKR";
				AV10MdaDescricao = "Rupia pakistaní" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "PLN";
				AV10MdaDescricao = "zloty polaco" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "PYG";
				AV10MdaDescricao = "Guaraní paraguayo" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "QAR";
				AV10MdaDescricao = "Rial qatarí" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "RON";
				AV10MdaDescricao = "Leu rumano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "RUB";
				AV10MdaDescricao = "Rublo ruso" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "RWF";
				AV10MdaDescricao = "Franco ruandés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SAR";
				AV10MdaDescricao = "Riyal saudí" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SBD";
				AV10MdaDescricao = "Dólar de las Islas Salomón" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SCR";
				AV10MdaDescricao = "Rupia de Seychelles" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SDG";
				AV10MdaDescricao = "Dinar sudanés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SEK";
				AV10MdaDescricao = "Corona sueca" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SGD";
				AV10MdaDescricao = "Dólar de Singapur" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SHP";
				AV10MdaDescricao = "Libra de Santa Helena" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SKK";
				AV10MdaDescricao = "Corona eslovaca" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SLL";
				AV10MdaDescricao = "Leone de Sierra Leona" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SOS";
				AV10MdaDescricao = "Chelín somalí" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SRD";
				AV10MdaDescricao = "Dólar surinamés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "STD";
				AV10MdaDescricao = "Dobra de Santo Tomé y Príncipe" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SYP";
				AV10MdaDescricao = "Libra siria" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "SZL";
				AV10MdaDescricao = "Lilangeni suazi" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "THB";
				AV10MdaDescricao = "Baht tailandés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "TJS";
				AV10MdaDescricao = "Somoni tayik (de Tayikistán)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "TMT";
				AV10MdaDescricao = "Manat turcomano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "TND";
				AV10MdaDescricao = "Dinar tunecino" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "TOP";
				AV10MdaDescricao = "Pa'anga tongano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "TRY";
				AV10MdaDescricao = "Lira turca" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "TTD";
				AV10MdaDescricao = "Dólar de Trinidad y Tobago" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "TWD";
				AV10MdaDescricao = "Dólar taiwanés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "TZS";
				AV10MdaDescricao = "Chelín tanzano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "UAH";
				AV10MdaDescricao = "Grivna ucraniana" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "UGX";
				AV10MdaDescricao = "Chelín ugandés" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// "USD" is one of the entries that sets the usage number to 3 instead of 0. The
				// value passes through S111 unchanged into A827MdaNroUtilizada.
				AV8MdaCodigo = "USD";
				AV10MdaDescricao = "Dólar estadounidense" ;
				AV11MdaNroUtilizada = 3;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "USN";
				AV10MdaDescricao = "Dólar estadounidense (Siguiente día)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "USS";
				AV10MdaDescricao = "Dólar estadounidense (Mismo día)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// "UYU" is the other entry with usage number 3. Every other entry in the list
				// passes 0.
				AV8MdaCodigo = "UYU";
				AV10MdaDescricao = "Peso uruguayo" ;
				AV11MdaNroUtilizada = 3;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "UZS";
				AV10MdaDescricao = "Som uzbeko" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "VEF";
				AV10MdaDescricao = "Bolívar fuerte venezolano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "VND";
				AV10MdaDescricao = "Dong vietnamita" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "VUV";
				AV10MdaDescricao = "Vatu vanuatense" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "WST";
				AV10MdaDescricao = "Tala samoana" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XAF";
				AV10MdaDescricao = "Franco CFA de África Central" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XAG";
				AV10MdaDescricao = "Onza de plata" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XAU";
				AV10MdaDescricao = "Onza de oro" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XBA";
				AV10MdaDescricao = "European Composite Unit (EURCO)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XBB";
				AV10MdaDescricao = "European Monetary Unit (E.M.U.-6)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XBC";
				AV10MdaDescricao = "European Unit of Account 9 (E.U.A.-9)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XBD";
				AV10MdaDescricao = "European Unit of Account 17 (E.U.A.-17)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XCD";
				AV10MdaDescricao = "Dólar del Caribe Oriental" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XDR";
				AV10MdaDescricao = "Derechos Especiales de Giro (FMI)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XFO";
				AV10MdaDescricao = "Franco de oro" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XFU";
				AV10MdaDescricao = "Franco UIC" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XOF";
				AV10MdaDescricao = "Franco CFA de África Occidental" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XPD";
				AV10MdaDescricao = "Onza de paladio" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XPF";
				AV10MdaDescricao = "Franco CFP" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XPT";
				AV10MdaDescricao = "Onza de platino" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "XTS";
				AV10MdaDescricao = "Reservado para pruebas" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "YER";
				AV10MdaDescricao = "Rial yemení (de Yemen)" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ZAR";
				AV10MdaDescricao = "Rand sudafricano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ZMK";
				AV10MdaDescricao = "Kwacha zambiano" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV8MdaCodigo = "ZWL";
				AV10MdaDescricao = "Dólar zimbabuense" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// "UYI" and "UYR" come after "ZWL" instead of in code order. They are therefore
				// the last two S111 calls, and the last two pnuc019 draws, of a full run.
				AV8MdaCodigo = "UYI";
				AV10MdaDescricao = "Unidad Indexada Uruguaya" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// Last entry. After it, control leaves the try block and reaches the final
				// cleanup.
				AV8MdaCodigo = "UYR";
				AV10MdaDescricao = "Unidad Reajustable Uruguaya" ;
				AV11MdaNroUtilizada = 0;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch(Exception e)
			{
				// Any exception raised while writing an entry, whether from pnuc019, the statement
				// or the cache call, ends up here. The code is fixed at 101 whatever the cause.
				AV13ErrorCode = 101;
				// The description arrives through the GXt_char1 temporary, because pcfe025 returns
				// it as an out argument. It is copied into AV12ErrorDsc afterwards.
				GXt_char1 = AV12ErrorDsc;
				// pcfe025 is given the error code 101 and a second argument of 0. Its out value is
				// taken as the base description for that code.
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out GXt_char1) ;
				AV12ErrorDsc = GXt_char1;
				// The full exception text, including the stack trace that Exception.ToString adds,
				// is kept apart so it can be appended after the base description.
				AV14AuxErrorDsc = e.ToString();
				// Example: if AV17Pgmname is "PUPD005" and the base description is D, the result
				// is "[PUPD005] 101 - D [ <exception text> ]". Str formats the code with width 3
				// and no decimals, and Trim removes the padding, so 101 becomes "101".
				AV12ErrorDsc = "[" + StringUtil.Trim( AV17Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV12ErrorDsc) + " [ " + StringUtil.Trim( AV14AuxErrorDsc) + " ]";
			}
			// Reached after the last entry and also after the catch. On the error path, every row
			// written before the exception is still handed to the commit in cleanup.
			this.cleanup();
		}

		/// <summary>
		/// Writes the single entry held in AV8MdaCodigo, AV10MdaDescricao and AV11MdaNroUtilizada.
		/// It also reports the statement's status through context.Gx_err and Gx_emsg.
		/// </summary>
		protected void S111( )
		{
			// GXt_int2 is the temporary that receives pnuc019's out value. The new sequence number
			// comes only from that call.
			GXt_int2 = A815MdaSequencial;
			// The sequence number is drawn with the key "TCFE003" before the write. The call
			// therefore happens for every entry, whatever status the write later reports.
			new pnuc019(context ).execute(  "TCFE003", out  GXt_int2) ;
			A815MdaSequencial = GXt_int2;
			// The AV inputs are copied into the A fields because the statement parameters are
			// taken from the A fields.
			A816MdaCodigo = AV8MdaCodigo;
			A817MdaDescricao = AV10MdaDescricao;
			A827MdaNroUtilizada = AV11MdaNroUtilizada;
			// Parameters are passed in the order sequence, code, description, usage number. This
			// order must match statement 0 as pupd005__default defines it.
			pr_default.execute(0, new Object[] {A815MdaSequencial, A816MdaCodigo, A817MdaDescricao, A827MdaNroUtilizada});
			pr_default.close(0);
			// The "TCFE003" entry in the smart cache is marked as updated after every write,
			// before the status is checked.
			dsDefault.SmartCacheProvider.SetUpdated("TCFE003") ;
			// Status 1 sets context.Gx_err to 1 and loads the "GXM_noupdate" message. It neither
			// stops the list nor changes AV13ErrorCode. The next successful entry resets Gx_err to
			// 0, so after a run it reflects only the last entry.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits the work of this run and then releases resources. It is reached from
		/// executePrivate on both the normal and the error path.
		/// </summary>
		public override void cleanup( )
		{
			// This is the procedure's only commit call. All rows written through pr_default in a
			// run are committed here together, after the list ends or fails.
			context.CommitDataStores( "pupd005",pr_default);
			CloseOpenCursors();
			// Connections are closed only by an object that built its own context in the
			// standalone constructor. A context passed in by a caller stays open for that caller.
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
		/// Prepares an object for a run. The string fields are cleared, the provider is created,
		/// the program name is set and the error state is reset. The entry points call it once per
		/// run, before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV8MdaCodigo = "";
			AV10MdaDescricao = "";
			GXt_char1 = "";
			AV14AuxErrorDsc = "";
			AV17Pgmname = "";
			A816MdaCodigo = "";
			A817MdaDescricao = "";
			Gx_emsg = "";
			// The provider binds this procedure's context to the pupd005__default statements, with
			// a single empty parameter array. S111 runs its statement 0.
			pr_default = new DataStoreProvider(context, new pupd005__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// This name forms the "[PUPD005]" prefix of the error message built in executePrivate.
			AV17Pgmname = "PUPD005";
			AV17Pgmname = "PUPD005";
			// Starts the run with no pending error, so any later Gx_err value comes from S111.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Output code. It is 0 unless an exception reached the catch in executePrivate, which sets
		/// it to 101.
		/// </summary>
		private short AV13ErrorCode ;
		private int GX_INS95 ;
		/// <summary>
		/// Usage number of the entry being written. Every entry passes 0, except "USD" and "UYU",
		/// which pass 3.
		/// </summary>
		private long AV11MdaNroUtilizada ;
		/// <summary>
		/// Sequence number for the current row, replaced by pnuc019's value on every S111 call.
		/// </summary>
		private long A815MdaSequencial ;
		private long GXt_int2 ;
		private long A827MdaNroUtilizada ;
		private string GXt_char1 ;
		private string AV17Pgmname ;
		private string Gx_emsg ;
		/// <summary>
		/// Checked after each entry in executePrivate. When true, the run stops early with cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Output description. It is empty on success, or holds the bracketed message built in the
		/// catch.
		/// </summary>
		private string AV12ErrorDsc ;
		private string AV8MdaCodigo ;
		private string AV10MdaDescricao ;
		private string AV14AuxErrorDsc ;
		private string A816MdaCodigo ;
		private string A817MdaDescricao ;
		/// <summary>
		/// The "Default" data store taken from the context in both main constructors. S111 uses its
		/// smart cache.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize and used by S111 for every write and by cleanup for the commit. It
		/// is null until initialize runs.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short aP0_ErrorCode ;
		/// <summary>
		/// Written by executeUdp, which has no second out parameter and stores the description in
		/// this field instead.
		/// </summary>
		private string aP1_ErrorDsc ;
	}

}
