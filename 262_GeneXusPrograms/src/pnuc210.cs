/*
 * Converts a text-only CAE registration input into the typed CAE record. Numeric fields are
 * trimmed, parsed with "." as the decimal separator and cast to integers, the two dates go through
 * pcfe028, the special flag is normalized to "S" or "N", and branch ranges are copied only for
 * vinculacion 3. Callers pass the input to execute, which stores it in AV8SDTRegistroCAEEntrada,
 * runs initialize and ExecutePrivate, and hands back the AV9SDTRegistroCAE instance that
 * ExecutePrivate built.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnuc210 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point that creates and owns its own context, so cleanup will close that
		/// context's connections.
		/// </summary>
		public pnuc210( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public pnuc210( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The output is assigned only after ExecutePrivate returns. The instance created here is
		/// replaced twice, in initialize and again at the start of ExecutePrivate, so only the last
		/// one reaches the caller.
		/// </summary>
		public void execute( SdtSDTRegistroCAEEntrada aP0_SDTRegistroCAEEntrada ,
                             out SdtSDTRegistroCAE aP1_SDTRegistroCAE )
		{
			this.AV8SDTRegistroCAEEntrada = aP0_SDTRegistroCAEEntrada;
			this.AV9SDTRegistroCAE = new SdtSDTRegistroCAE(context) ;
			initialize();
			ExecutePrivate();
			aP1_SDTRegistroCAE=this.AV9SDTRegistroCAE;
		}

		public SdtSDTRegistroCAE executeUdp( SdtSDTRegistroCAEEntrada aP0_SDTRegistroCAEEntrada )
		{
			// Returns the same object that execute placed in the out parameter; the
			// aP1_SDTRegistroCAE field exists only to receive that out value.
			execute(aP0_SDTRegistroCAEEntrada, out aP1_SDTRegistroCAE);
			return AV9SDTRegistroCAE ;
		}

		public void executeSubmit( SdtSDTRegistroCAEEntrada aP0_SDTRegistroCAEEntrada ,
                                   out SdtSDTRegistroCAE aP1_SDTRegistroCAE )
		{
			this.AV8SDTRegistroCAEEntrada = aP0_SDTRegistroCAEEntrada;
			this.AV9SDTRegistroCAE = new SdtSDTRegistroCAE(context) ;
			SubmitImpl();
			aP1_SDTRegistroCAE=this.AV9SDTRegistroCAE;
		}

		protected override void ExecutePrivate( )
		{
			AV9SDTRegistroCAE = new SdtSDTRegistroCAE(context);
			// Every numeric conversion follows this pattern. NumberUtil.Val parses the trimmed
			// text, Math.Round at 18 decimals leaves ordinary values unchanged, and the cast
			// truncates toward zero, so "12.7" becomes 12. A value outside the target type's range
			// makes the decimal cast throw OverflowException.
			AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Encabezado.gxTpr_Empcodigo), "."), 18, MidpointRounding.ToEven));
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerut);
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caetipo), "."), 18, MidpointRounding.ToEven));
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caeserie);
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caenroini), "."), 18, MidpointRounding.ToEven));
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caenrofin), "."), 18, MidpointRounding.ToEven));
			GXt_dtime1 = DateTime.MinValue;
			// GXt_dtime1 is a shared temporary that is reset before each pcfe028 call. The trimmed
			// date text and the constant 1 go in, and the resulting DateTime is copied into the
			// record.
			new pcfe028(context ).execute(  StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caefchautorizacion),  1, out  GXt_dtime1) ;
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion = GXt_dtime1;
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caenroautorizacion), "."), 18, MidpointRounding.ToEven));
			GXt_dtime1 = DateTime.MinValue;
			new pcfe028(context ).execute(  StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caefchvencimiento),  1, out  GXt_dtime1) ;
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento = GXt_dtime1;
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caepadrao);
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caevinculacion), "."), 18, MidpointRounding.ToEven));
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerangoauto);
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerangoautotpoemissao), "."), 18, MidpointRounding.ToEven));
			// Only a trimmed value of exactly "S" counts as special. Anything else, including an
			// empty string, is stored as "N", so downstream code sees just these two values.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caeespecial), "S")==0 )
			{
				AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial = "S";
			}
			else
			{
				AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial = "N";
			}
			// Tests the normalized output flag, not the raw input.
			if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S")==0 )
			{
				AV12CAETipoEspecial = (short)(Math.Round(NumberUtil.Val( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caetipoespecial, "."), 18, MidpointRounding.ToEven));
				// Assigned only when IndexOf returns more than zero. A value missing from the
				// list, or found at position 0, leaves Caetipoespecial as the new record holds it.
				if ( gxdomaintipocaeespecial.getValues().IndexOf(AV12CAETipoEspecial)>0 )
				{
					AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial = AV12CAETipoEspecial;
				}
			}
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenormaexoneracion = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caenormaexoneracion);
			AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal = (long)(Math.Round(NumberUtil.Val( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caecodcausal, "."), 18, MidpointRounding.ToEven));
			// Branch ranges are copied only when vinculacion parses to 3. For any other value the
			// output list stays as the new record created it, even if the input carries items.
			if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 3 )
			{
				AV13GXV1 = 1;
				// The input collection is walked with a 1-based index from 1 to Count, so an empty
				// collection skips the loop.
				while ( AV13GXV1 <= AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
				{
					AV11CAERangoSucursalEntrada = ((SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem)AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV13GXV1));
					// Items whose Empcodigo is blank or only spaces are dropped rather than
					// converted, so the output can hold fewer items than the input.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Empcodigo))) )
					{
						AV10CAERangoSucursal = new SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem(context);
						AV10CAERangoSucursal.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Empcodigo), "."), 18, MidpointRounding.ToEven));
						AV10CAERangoSucursal.gxTpr_Caesucnroini = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Caesucnroini), "."), 18, MidpointRounding.ToEven));
						AV10CAERangoSucursal.gxTpr_Caesucnrofin = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Caesucnrofin), "."), 18, MidpointRounding.ToEven));
						AV10CAERangoSucursal.gxTpr_Caesucapodo = StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Caesucapodo);
						AV10CAERangoSucursal.gxTpr_Caetpoemissao = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Caetpoemissao), "."), 18, MidpointRounding.ToEven));
						AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Add(AV10CAERangoSucursal, 0);
					}
					AV13GXV1 = (int)(AV13GXV1+1);
				}
			}
			// Runs at the end of ExecutePrivate, so ExitApp is reached only after the record is
			// built; an exception thrown earlier skips it.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, then calls
		/// ExitApp.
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
			AV9SDTRegistroCAE = new SdtSDTRegistroCAE(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV11CAERangoSucursalEntrada = new SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem(context);
			AV10CAERangoSucursal = new SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem(context);
		}

		private short AV12CAETipoEspecial ;
		private int AV13GXV1 ;
		private DateTime GXt_dtime1 ;
		private SdtSDTRegistroCAEEntrada AV8SDTRegistroCAEEntrada ;
		private SdtSDTRegistroCAE AV9SDTRegistroCAE ;
		private SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem AV11CAERangoSucursalEntrada ;
		private SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem AV10CAERangoSucursal ;
		private SdtSDTRegistroCAE aP1_SDTRegistroCAE ;
	}

}
