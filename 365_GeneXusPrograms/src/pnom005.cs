/*
 * Returns a file name made of the fixed prefix "rango_" and the given numeric code. It opens no
 * cursors and does no other work.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class pnom005 : GXProcedure
   {
      private long AV9FxaCodigo ;
      private string AV8Filename ;
      private string aP1_Filename ;

		/// <summary>
		/// A procedure built this way creates its own context and is marked main. Its cleanup
		/// therefore closes that context's connections. The context-taking constructor shares the
		/// caller's context and leaves them open.
		/// </summary>
		public pnom005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnom005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnom005( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public void execute( long aP0_FxaCodigo ,
                           out string aP1_Filename )
		{
			this.AV9FxaCodigo = aP0_FxaCodigo;
			this.AV8Filename = "" ;
			initialize();
			ExecutePrivate();
			aP1_Filename=this.AV8Filename;
		}

		/// <summary>
		/// Runs execute and returns the name as a value, which allows the procedure to be called
		/// like a function.
		/// </summary>
		public string executeUdp( long aP0_FxaCodigo )
		{
			execute(aP0_FxaCodigo, out aP1_Filename);
			return AV8Filename ;
		}

		public void executeSubmit( long aP0_FxaCodigo ,
                                 out string aP1_Filename )
		{
			this.AV9FxaCodigo = aP0_FxaCodigo;
			this.AV8Filename = "" ;
			SubmitImpl();
			aP1_Filename=this.AV8Filename;
		}

		protected override void ExecutePrivate( )
		{
			// Str formats the code with width 10 and no decimals, padding it to the left, and Trim
			// removes that padding. For example, 42 gives "rango_42".
			AV8Filename = "rango_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9FxaCodigo), 10, 0));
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
			AV8Filename = "" ;
		}

	}

}
