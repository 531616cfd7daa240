/*
 * Reads a keyed string, preferring the per-request HttpContext.Current.Items value and falling
 * back to the web session. It is the read side of clearrequestcontextitem, which clears both
 * stores. Callers can use execute with an out value, or executeUdp, which returns the value
 * directly.
 */
using GeneXus.Utils;


using GeneXus.Procedure;
using GeneXus.Http.Server;
using System.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data.NTier;


namespace GeneXus.Programs
{
	public class getrequestcontextitem : GXProcedure
	{
		public getrequestcontextitem()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public getrequestcontextitem( IGxContext context)
		{
			this.context = context;			
			IsMain = false;
		}

		public void execute( string aP0_Key ,
		                     out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			// The output starts empty and is reset again in initialize before ExecutePrivate fills
			// it.
			this.AV9Value = "" ;
			initialize();
			ExecutePrivate();
			aP1_Value=this.AV9Value;
		}

		public string executeUdp( string aP0_Key )
		{
			execute(aP0_Key, out aP1_Value);
			return AV9Value ;
		}

		public void executeSubmit( string aP0_Key ,
		                           out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			SubmitImpl();
			aP1_Value=this.AV9Value;
		}

		protected override void ExecutePrivate()
		{
         /* GeneXus formulas. */
         try
         {
            object tempObj ;
            tempObj = System.Web.HttpContext.Current.Items[(object)(AV8Key)];
            // A non-null request item wins and is converted with ToString, so a non-string item
            // comes back as its text form. A null item, including one cleared by
            // clearrequestcontextitem, falls through to the session.
            if ( tempObj != null )
            {
               AV9Value = tempObj.ToString() ;
            }
            else
            {
               AV9Value = AV10WebSession.Get(AV8Key);
            }
         }
         catch
         {
            // If reading HttpContext.Current.Items throws, for example outside a web request, the
            // session alone supplies the value.
            AV9Value = AV10WebSession.Get(AV8Key);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         base.ExitApp();
      }

      public override void initialize( )
      {
         AV9Value = "";
         AV10WebSession = context.GetSession();
         /* GeneXus formulas. */
      }

		private string AV9Value ;
		private string AV8Key ;
		private IGxSession AV10WebSession ;
		private string aP1_Value ;
	}

}
