/*
 * Finds the numeric value in the gxdomainmetodosapi domain whose description equals a given text.
 * ExecutePrivate walks the domain values in order, compares each description with the input and
 * keeps the first match. If nothing matches, the ref parameter comes back with the value it was
 * passed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc538 : GXProcedure
	{
		public pnuc538( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc538( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The ref parameter doubles as the default, so callers should preset it to the value
		/// wanted when the text is unknown.
		/// </summary>
		public void execute( string aP0_Metodo ,
                             ref short aP1_MetodosAPI )
		{
			this.AV9Metodo = aP0_Metodo;
			this.AV10MetodosAPI = aP1_MetodosAPI;
			initialize();
			ExecutePrivate();
			aP1_MetodosAPI=this.AV10MetodosAPI;
		}

		public short executeUdp( string aP0_Metodo )
		{
			// Passes its own field as the default: 0 on the first call, but on a reused instance a
			// non-matching text returns the previous call's result.
			execute(aP0_Metodo, ref aP1_MetodosAPI);
			return AV10MetodosAPI ;
		}

		public void executeSubmit( string aP0_Metodo ,
                                   ref short aP1_MetodosAPI )
		{
			this.AV9Metodo = aP0_Metodo;
			this.AV10MetodosAPI = aP1_MetodosAPI;
			SubmitImpl();
			aP1_MetodosAPI=this.AV10MetodosAPI;
		}

		protected override void ExecutePrivate( )
		{
			// The domain collection is indexed from 1, so the loop runs from 1 to Count inclusive.
			AV12GXV2 = 1;
			AV11GXV1 = gxdomainmetodosapi.getValues();
			while ( AV12GXV2 <= AV11GXV1.Count )
			{
				AV8AuxMetodosAPI = (short)(AV11GXV1.GetNumeric(AV12GXV2));
				// With values 1 and 2 whose descriptions are "A" and "B", the text "B" fails at
				// index 1, matches at index 2 and returns 2.
				if ( StringUtil.StrCmp(AV9Metodo, gxdomainmetodosapi.getDescription(context,(short)AV8AuxMetodosAPI)) == 0 )
				{
					AV10MetodosAPI = AV8AuxMetodosAPI;
					break;
				}
				AV12GXV2 = (int)(AV12GXV2+1);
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
			AV11GXV1 = new GeneXus.Utils.GxSimpleCollection<short>();
		}

		private short AV10MetodosAPI ;
		private short AV8AuxMetodosAPI ;
		private int AV12GXV2 ;
		private string AV9Metodo ;
		private short aP1_MetodosAPI ;
		private GeneXus.Utils.GxSimpleCollection<short> AV11GXV1 ;
	}

}
