/*
 * Forwards a database update call to the apupd001 procedure, which is loaded by name at run time.
 * The version, error code and description are packed into an object array in that order. After the
 * call they are read back from the same array, so the caller receives whatever apupd001 wrote
 * there.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Randomizer;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Runtime.CompilerServices;
using System.Timers;
namespace GeneXus.Programs
{
	public class pupd001 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and fetches the "Logs" and "Default" data stores. IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public pupd001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pupd001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The error code starts at 0 and the description as empty. These are the results if
		/// apupd001 leaves those array slots unchanged.
		/// </summary>
		public void execute( ref decimal aP0_Version ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV2Version = aP0_Version;
			this.AV3ErrorCode = 0 ;
			this.AV4ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_Version=this.AV2Version;
			aP1_ErrorCode=this.AV3ErrorCode;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		/// <summary>
		/// Returns the error description; the out copy is stored in the aP2_ErrorDsc field.
		/// </summary>
		public string executeUdp( ref decimal aP0_Version ,
								  out short aP1_ErrorCode )
		{
			execute(ref aP0_Version, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV4ErrorDsc ;
		}

		public void executeSubmit( ref decimal aP0_Version ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			this.AV2Version = aP0_Version;
			this.AV3ErrorCode = 0 ;
			this.AV4ErrorDsc = "" ;
			SubmitImpl();
			aP0_Version=this.AV2Version;
			aP1_ErrorCode=this.AV3ErrorCode;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// The order version, code, description must match apupd001's execute parameters. The
			// casts below expect decimal, short and string back in those slots, and any other
			// boxed type would throw InvalidCastException.
			args = new Object[]{AV2Version, AV3ErrorCode, AV4ErrorDsc};
			GeneXus.Metadata.ClassLoader.Execute("apupd001","GeneXus.Programs","apupd001", new object[]{context}, "execute", args);
			// If the array is missing or its length is not 3, the values set before the call are
			// kept unchanged.
			if ( !(args==null || args.Length!=3) )
			{
				AV2Version = (decimal)args[0];
				AV3ErrorCode = (short)args[1];
				AV4ErrorDsc = (string)args[2];
			}
			cleanup();
		}

		/// <summary>
		/// Unlike apupd115's cleanup, this one does not call ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
			AV4ErrorDsc = "";
		}

		private short AV3ErrorCode ;
		private decimal AV2Version ;
		private string AV4ErrorDsc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private decimal aP0_Version ;
		private Object[] args ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

}
