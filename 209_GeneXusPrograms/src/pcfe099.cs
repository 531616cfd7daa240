/*
 * Translates a CFE type code into its position in an XML batch ordering, a value from 1 to 42.
 * Each of the 42 accepted codes maps to a different position, and any other code yields 0. The
 * work is one chain of equality tests in ExecutePrivate. execute copies the code in, runs the
 * chain and hands the position back.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Messaging.Common;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs {
	public class pcfe099 : GXProcedure {
		/// <summary>
		/// Creates its own context and data stores and marks itself as main, so cleanup also closes
		/// that context's connections.
		/// </summary>
		public pcfe099( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context. With IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pcfe099( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_CFEtipo ,
							 out short aP1_OrdemXMLLote )
		{
			this.AV8CFEtipo = aP0_CFEtipo;
			this.AV9OrdemXMLLote = 0 ;
			initialize();
			ExecutePrivate();
			aP1_OrdemXMLLote=this.AV9OrdemXMLLote;
		}

		/// <summary>
		/// Returns the position directly. The out value is first written into the field
		/// aP1_OrdemXMLLote.
		/// </summary>
		public short executeUdp( short aP0_CFEtipo )
		{
			execute(aP0_CFEtipo, out aP1_OrdemXMLLote);
			return AV9OrdemXMLLote ;
		}

		public void executeSubmit( short aP0_CFEtipo ,
								   out short aP1_OrdemXMLLote )
		{
			this.AV8CFEtipo = aP0_CFEtipo;
			this.AV9OrdemXMLLote = 0 ;
			SubmitImpl();
			aP1_OrdemXMLLote=this.AV9OrdemXMLLote;
		}

		protected override void ExecutePrivate( )
		{
			// 0 is the result for any code not listed below, for example 104, 0 or a negative
			// value.
			AV9OrdemXMLLote = 0 ;
			// Positions follow groups. 101-103 give 1-3 and 201-203 give 4-6, so each 1xx triple
			// comes right before its 2xx triple. 111-113 and 211-213 continue with 7-12.
			if ( AV8CFEtipo == 101 )
			{
				AV9OrdemXMLLote = 1 ;
			}
			else if ( AV8CFEtipo == 102 )
			{
				AV9OrdemXMLLote = 2 ;
			}
			else if ( AV8CFEtipo == 103 )
			{
				AV9OrdemXMLLote = 3 ;
			}
			else if ( AV8CFEtipo == 201 )
			{
				AV9OrdemXMLLote = 4 ;
			}
			else if ( AV8CFEtipo == 202 )
			{
				AV9OrdemXMLLote = 5 ;
			}
			else if ( AV8CFEtipo == 203 )
			{
				AV9OrdemXMLLote = 6 ;
			}
			else if ( AV8CFEtipo == 111 )
			{
				AV9OrdemXMLLote = 7 ;
			}
			else if ( AV8CFEtipo == 112 )
			{
				AV9OrdemXMLLote = 8 ;
			}
			else if ( AV8CFEtipo == 113 )
			{
				AV9OrdemXMLLote = 9 ;
			}
			else if ( AV8CFEtipo == 211 )
			{
				AV9OrdemXMLLote = 10 ;
			}
			else if ( AV8CFEtipo == 212 )
			{
				AV9OrdemXMLLote = 11 ;
			}
			else if ( AV8CFEtipo == 213 )
			{
				AV9OrdemXMLLote = 12 ;
			}
			else if ( AV8CFEtipo == 121 )
			{
				AV9OrdemXMLLote = 17 ;
			}
			else if ( AV8CFEtipo == 122 )
			{
				AV9OrdemXMLLote = 18 ;
			}
			else if ( AV8CFEtipo == 123 )
			{
				AV9OrdemXMLLote = 19 ;
			}
			else if ( AV8CFEtipo == 221 )
			{
				AV9OrdemXMLLote = 20 ;
			}
			else if ( AV8CFEtipo == 222 )
			{
				AV9OrdemXMLLote = 21 ;
			}
			else if ( AV8CFEtipo == 223 )
			{
				AV9OrdemXMLLote = 22 ;
			}
			else if ( AV8CFEtipo == 181 )
			{
				AV9OrdemXMLLote = 13 ;
			}
			else if ( AV8CFEtipo == 281 )
			{
				AV9OrdemXMLLote = 14 ;
			}
			else if ( AV8CFEtipo == 124 )
			{
				AV9OrdemXMLLote = 23 ;
			}
			else if ( AV8CFEtipo == 224 )
			{
				AV9OrdemXMLLote = 24 ;
			}
			else if ( AV8CFEtipo == 182 )
			{
				AV9OrdemXMLLote = 15 ;
			}
			else if ( AV8CFEtipo == 282 )
			{
				AV9OrdemXMLLote = 16 ;
			}
			else if ( AV8CFEtipo == 131 )
			{
				AV9OrdemXMLLote = 25 ;
			}
			else if ( AV8CFEtipo == 132 )
			{
				AV9OrdemXMLLote = 26 ;
			}
			else if ( AV8CFEtipo == 133 )
			{
				AV9OrdemXMLLote = 27 ;
			}
			else if ( AV8CFEtipo == 231 )
			{
				AV9OrdemXMLLote = 28 ;
			}
			else if ( AV8CFEtipo == 232 )
			{
				AV9OrdemXMLLote = 29 ;
			}
			else if ( AV8CFEtipo == 233 )
			{
				AV9OrdemXMLLote = 30 ;
			}
			else if ( AV8CFEtipo == 141 )
			{
				AV9OrdemXMLLote = 31 ;
			}
			else if ( AV8CFEtipo == 142 )
			{
				AV9OrdemXMLLote = 32 ;
			}
			else if ( AV8CFEtipo == 143 )
			{
				AV9OrdemXMLLote = 33 ;
			}
			else if ( AV8CFEtipo == 241 )
			{
				AV9OrdemXMLLote = 34 ;
			}
			else if ( AV8CFEtipo == 242 )
			{
				AV9OrdemXMLLote = 35 ;
			}
			else if ( AV8CFEtipo == 243 )
			{
				AV9OrdemXMLLote = 36 ;
			}
			else if ( AV8CFEtipo == 151 )
			{
				AV9OrdemXMLLote = 37 ;
			}
			else if ( AV8CFEtipo == 152 )
			{
				AV9OrdemXMLLote = 38 ;
			}
			else if ( AV8CFEtipo == 153 )
			{
				AV9OrdemXMLLote = 39 ;
			}
			else if ( AV8CFEtipo == 251 )
			{
				AV9OrdemXMLLote = 40 ;
			}
			else if ( AV8CFEtipo == 252 )
			{
				AV9OrdemXMLLote = 41 ;
			}
			else if ( AV8CFEtipo == 253 )
			{
				AV9OrdemXMLLote = 42 ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when the context was created by this instance,
		/// then exits the procedure.
		/// </summary>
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
		}

		private short AV8CFEtipo ;
		private short AV9OrdemXMLLote ;
		private short aP1_OrdemXMLLote ;
	}

}
