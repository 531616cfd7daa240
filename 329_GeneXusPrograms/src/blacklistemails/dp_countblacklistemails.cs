/*
 * Runs one parameterized query on the default data store and returns a collection with one item
 * per matching row, where only the email column is copied into each item. The query is driven by
 * six filter values: an email, a start and end registration date, a type, a state and a whitelist
 * value. execute and executeUdp store these filters, create a fresh result collection and call
 * initialize to bind the row buffers to cursor P002H2. They then call ExecutePrivate, which walks
 * the cursor and ends with cleanup. cleanup closes connections only when the instance built its
 * own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
	public class dp_countblacklistemails : GXProcedure
	{
		/// <summary>
		/// Standalone entry: this constructor creates and loads its own context, so IsMain is true
		/// and cleanup will close the connections.
		/// </summary>
		public dp_countblacklistemails( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This constructor runs inside a caller's context. IsMain stays false, so closing
		/// connections is left to whoever owns that context.
		/// </summary>
		public dp_countblacklistemails( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_BlkEmail ,
		                     DateTime aP1_filtroIniBlkFechaRegistro ,
		                     DateTime aP2_filtroFinBlkFechaRegistro ,
		                     short aP3_BlkTipo ,
		                     string aP4_BlkEstado ,
		                     string aP5_BlkWhiteList ,
		                     out GXBaseCollection<SdtSDTEmailsBlackList_item> aP6_Gxm2rootcol )
		{
			this.AV5BlkEmail = aP0_BlkEmail;
			this.AV9filtroIniBlkFechaRegistro = aP1_filtroIniBlkFechaRegistro;
			this.AV10filtroFinBlkFechaRegistro = aP2_filtroFinBlkFechaRegistro;
			this.AV6BlkTipo = aP3_BlkTipo;
			this.AV7BlkEstado = aP4_BlkEstado;
			this.AV8BlkWhiteList = aP5_BlkWhiteList;
			// A new collection is created on every call, so results from an earlier run on the
			// same instance are not carried over.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "");
			// initialize must run before ExecutePrivate because it creates pr_default and
			// registers the P002H2_* arrays that the cursor fills for each row.
			initialize();
			ExecutePrivate();
			aP6_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDTEmailsBlackList_item> executeUdp( string aP0_BlkEmail ,
		                                                                DateTime aP1_filtroIniBlkFechaRegistro ,
		                                                                DateTime aP2_filtroFinBlkFechaRegistro ,
		                                                                short aP3_BlkTipo ,
		                                                                string aP4_BlkEstado ,
		                                                                string aP5_BlkWhiteList )
		{
			// The out argument lands in the aP6_Gxm2rootcol field only to satisfy the signature.
			// The caller gets the result through Gxm2rootcol, which execute has just set.
			execute(aP0_BlkEmail, aP1_filtroIniBlkFechaRegistro, aP2_filtroFinBlkFechaRegistro, aP3_BlkTipo, aP4_BlkEstado, aP5_BlkWhiteList, out aP6_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( string aP0_BlkEmail ,
		                           DateTime aP1_filtroIniBlkFechaRegistro ,
		                           DateTime aP2_filtroFinBlkFechaRegistro ,
		                           short aP3_BlkTipo ,
		                           string aP4_BlkEstado ,
		                           string aP5_BlkWhiteList ,
		                           out GXBaseCollection<SdtSDTEmailsBlackList_item> aP6_Gxm2rootcol )
		{
			this.AV5BlkEmail = aP0_BlkEmail;
			this.AV9filtroIniBlkFechaRegistro = aP1_filtroIniBlkFechaRegistro;
			this.AV10filtroFinBlkFechaRegistro = aP2_filtroFinBlkFechaRegistro;
			this.AV6BlkTipo = aP3_BlkTipo;
			this.AV7BlkEstado = aP4_BlkEstado;
			this.AV8BlkWhiteList = aP5_BlkWhiteList;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "");
			// Unlike execute, this method does not call initialize. The out parameter is assigned
			// the collection created above as soon as SubmitImpl returns.
			SubmitImpl();
			aP6_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// dynParam passes cursor 0 the filter variables, the current attribute values and a
			// numeric array before the cursor runs. The same six filter values are then passed
			// again, in the same order, to execute.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV10filtroFinBlkFechaRegistro ,
			                                     AV9filtroIniBlkFechaRegistro ,
			                                     AV8BlkWhiteList ,
			                                     AV7BlkEstado ,
			                                     AV6BlkTipo ,
			                                     AV5BlkEmail ,
			                                     A2071BlkFechaRegistro ,
			                                     A2200BlkWhiteList ,
			                                     A2197BlkEstado ,
			                                     A2069BlkTipo ,
			                                     A2068BlkEmail } ,
			                                     new int[]{
			                                     8, 8, 2, 8, 2, 10
			                                     }
			});
			/* Using cursor P002H2 */
			pr_default.execute(0, new Object[] {AV10filtroFinBlkFechaRegistro, AV9filtroIniBlkFechaRegistro, AV8BlkWhiteList, AV7BlkEstado, AV6BlkTipo, AV5BlkEmail});
			// Each pass copies the current row out of the one-element buffers, and readNext then
			// refills them. The loop stops once getStatus reports 101. If no row matches, the
			// collection stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2068BlkEmail = P002H2_A2068BlkEmail[0];
				A2069BlkTipo = P002H2_A2069BlkTipo[0];
				n2069BlkTipo = P002H2_n2069BlkTipo[0];
				A2197BlkEstado = P002H2_A2197BlkEstado[0];
				A2200BlkWhiteList = P002H2_A2200BlkWhiteList[0];
				A2071BlkFechaRegistro = P002H2_A2071BlkFechaRegistro[0];
				// Type, state, whitelist and date are read into attributes but are not copied into
				// the item; only the email is.
				Gxm1sdtemailsblacklist = new SdtSDTEmailsBlackList_item(context);
				Gxm2rootcol.Add(Gxm1sdtemailsblacklist, 0);
				Gxm1sdtemailsblacklist.gxTpr_Blkemail = A2068BlkEmail;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which also closes any remaining cursors and,
			// when IsMain is true, the connections.
			pr_default.close(0);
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
			// initialize resets the attributes and recreates the row buffers. Each buffer is a
			// single-element array because the loop reads every row from index 0.
			A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
			A2200BlkWhiteList = "";
			A2197BlkEstado = "";
			A2068BlkEmail = "";
			P002H2_A2068BlkEmail = new string[] {""} ;
			P002H2_A2069BlkTipo = new short[1] ;
			P002H2_n2069BlkTipo = new bool[] {false} ;
			P002H2_A2197BlkEstado = new string[] {""} ;
			P002H2_A2200BlkWhiteList = new string[] {""} ;
			P002H2_A2071BlkFechaRegistro = new DateTime[] {DateTime.MinValue} ;
			Gxm1sdtemailsblacklist = new SdtSDTEmailsBlackList_item(context);
			// The buffers are handed to the provider in this order: email, type, type flag, state,
			// whitelist, date. That order is how cursor 0's row slots are laid out.
			pr_default = new DataStoreProvider(context, new dp_countblacklistemails__default(),
				new Object[][] {
					new Object[] {
					P002H2_A2068BlkEmail, P002H2_A2069BlkTipo, P002H2_n2069BlkTipo, P002H2_A2197BlkEstado, P002H2_A2200BlkWhiteList, P002H2_A2071BlkFechaRegistro
					}
				}
			);
		}

		/// <summary>
		/// The AV* fields hold the call's filter inputs, and the A* fields hold the column values
		/// of the current row.
		/// </summary>
		private short AV6BlkTipo ;
		private short A2069BlkTipo ;
		private DateTime AV9filtroIniBlkFechaRegistro ;
		private DateTime AV10filtroFinBlkFechaRegistro ;
		private DateTime A2071BlkFechaRegistro ;
		private bool n2069BlkTipo ;
		private string AV5BlkEmail ;
		private string AV7BlkEstado ;
		private string AV8BlkWhiteList ;
		private string A2200BlkWhiteList ;
		private string A2197BlkEstado ;
		private string A2068BlkEmail ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTEmailsBlackList_item> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private string[] P002H2_A2068BlkEmail ;
		private short[] P002H2_A2069BlkTipo ;
		private bool[] P002H2_n2069BlkTipo ;
		private string[] P002H2_A2197BlkEstado ;
		private string[] P002H2_A2200BlkWhiteList ;
		private DateTime[] P002H2_A2071BlkFechaRegistro ;
		private SdtSDTEmailsBlackList_item Gxm1sdtemailsblacklist ;
		private GXBaseCollection<SdtSDTEmailsBlackList_item> aP6_Gxm2rootcol ;
	}

}
