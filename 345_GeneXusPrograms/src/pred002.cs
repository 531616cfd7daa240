/*
 * Adds a printer name to a Redis unsorted set keyed per company. When Redis cannot be reached or
 * an exception is raised, it logs the failure through pcfe005. execute stores the document
 * identifiers and the printer, and initialize builds the Redis client and the program name.
 * executePrivate then connects, builds the key and adds the member, and closes the connection in a
 * finally block. Nothing is returned to the caller; a failure shows up only as the pcfe005 log
 * entry.
 */
using System;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pred002 : GXProcedure
	{
		private short AV23CFETipo ;
		private short AV19ErrorCode ;
		private int AV21CFENumero ;
		private long AV15EmpCodigo ;
		private string AV26Pgmname ;
		private string GXt_char1 ;
		private string AV22CFESerie ;
		private string AV17CFEImpresora ;
		private string AV14ChaveRedisStr ;
		private string AV18auxErrorDsc ;
		private string AV20ErrorDsc ;
		/// <summary>
		/// Created in initialize, which must run before executePrivate; execute and executeSubmit
		/// both call it first.
		/// </summary>
		private SdtGxRedis GxRedis ;
		private SdtGxRedisUnsortedSet GxRedisUnsortedSet ;
		public pred002( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		public pred002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 string aP4_CFEImpresora )
		{
			this.AV15EmpCodigo = aP0_EmpCodigo;
			this.AV23CFETipo = aP1_CFETipo;
			this.AV22CFESerie = aP2_CFESerie;
			this.AV21CFENumero = aP3_CFENumero;
			this.AV17CFEImpresora = aP4_CFEImpresora;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero ,
								   string aP4_CFEImpresora )
		{
			pred002 objpred002;
			objpred002 = new pred002();
			objpred002.AV15EmpCodigo = aP0_EmpCodigo;
			objpred002.AV23CFETipo = aP1_CFETipo;
			objpred002.AV22CFESerie = aP2_CFESerie;
			objpred002.AV21CFENumero = aP3_CFENumero;
			objpred002.AV17CFEImpresora = aP4_CFEImpresora;
			objpred002.context.SetSubmitInitialConfig(context);
			objpred002.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpred002);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pred002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				if ( GxRedis.connect() )
				{
					GXt_char1 = AV14ChaveRedisStr;
					// pred003 turns "ImpDist:Emp%1" into a key template, and the %1 is then
					// replaced by the company code written with no decimals and trimmed of Str's
					// padding. If the template keeps the %1, code 42 gives "ImpDist:Emp42".
					new pred003(context ).execute(  "ImpDist:Emp%1", out  GXt_char1) ;
					AV14ChaveRedisStr = GXt_char1;
					AV14ChaveRedisStr = StringUtil.Format( AV14ChaveRedisStr, StringUtil.Trim( StringUtil.Str( (decimal)(AV15EmpCodigo), 10, 0)), "", "", "", "", "", "", "", "");
					GxRedisUnsortedSet = (SdtGxRedisUnsortedSet)(GxRedis.unsortedset( AV14ChaveRedisStr));
					// This is a set, so recording the same printer twice for one company leaves a
					// single member.
					GxRedisUnsortedSet.add(AV17CFEImpresora);
				}
				else
				{
					// A failed connect is logged only when the client reports a last exception; if
					// that text is empty, the run ends with no record.
					AV18auxErrorDsc = GxRedis.getlastexception( );
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18auxErrorDsc)) )
					{
						AV19ErrorCode = (short)(125);
						GXt_char1 = AV20ErrorDsc;
						new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
						// The description is the pcfe025 text for code 125, followed by the detail
						// in square brackets.
						AV20ErrorDsc = GXt_char1+" ["+AV18auxErrorDsc+"]";
						// The entry is logged under the given company, CFE type, series and
						// number, together with this program's name.
						new pcfe005(context ).execute(  AV15EmpCodigo,  AV23CFETipo,  AV22CFESerie,  AV21CFENumero,  "",  "",  "",  AV26Pgmname,  8,  1,  AV19ErrorCode,  AV20ErrorDsc,  1) ;
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception in the try block is logged the same way, with its full ToString
				// text as the detail; this includes exceptions from connect, pred003 or the set
				// add.
				AV18auxErrorDsc = e.ToString();
				AV19ErrorCode = (short)(125);
				GXt_char1 = AV20ErrorDsc;
				new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
				AV20ErrorDsc = GXt_char1+" ["+AV18auxErrorDsc+"]";
				new pcfe005(context ).execute(  AV15EmpCodigo,  AV23CFETipo,  AV22CFESerie,  AV21CFENumero,  "",  "",  "",  AV26Pgmname,  8,  1,  AV19ErrorCode,  AV20ErrorDsc,  1) ;
			}
			finally
			{
// Runs after both success and failure, so the client is closed before cleanup.
GxRedis.close();
			}
			cleanup();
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

		public override void initialize( )
		{
			GxRedis = new SdtGxRedis(context);
			AV14ChaveRedisStr = "";
			GxRedisUnsortedSet = new SdtGxRedisUnsortedSet(context);
			AV18auxErrorDsc = "";
			AV20ErrorDsc = "";
			AV26Pgmname = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			AV26Pgmname = "PRED002";
			context.Gx_err = 0;
			AV26Pgmname = "PRED002";
		}

	}

}
