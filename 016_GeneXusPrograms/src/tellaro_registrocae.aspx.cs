/*
 * Converts a registration request whose fields are all text into a typed registration record. Each
 * entry point stores the input, calls initialize and then executePrivate, which trims and parses
 * every field, turns the two dates through pcfe028, and normalises the special flag. It copies
 * branch ranges only when the link type is 3. executePrivate ends by calling cleanup, so the
 * database connections are closed only when this instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc210 : GXProcedure {
      /// <summary>
      /// A standalone instance creates its own context and loads the data stores, and IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public pnuc210( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// A context passed in by a caller is shared, so IsMain stays false and cleanup leaves its
      /// connections open.
      /// </summary>
      public pnuc210( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTRegistroCAEEntrada aP0_SDTRegistroCAEEntrada ,
                           out SdtSDTRegistroCAE aP1_SDTRegistroCAE )
      {
         this.AV8SDTRegistroCAEEntrada = aP0_SDTRegistroCAEEntrada;
         this.AV9SDTRegistroCAE = new SdtSDTRegistroCAE(context) ;
         initialize();
         executePrivate();
         // Reads the field after executePrivate because executePrivate replaces the object created
         // above.
         aP1_SDTRegistroCAE=this.AV9SDTRegistroCAE;
      }

      public SdtSDTRegistroCAE executeUdp( SdtSDTRegistroCAEEntrada aP0_SDTRegistroCAEEntrada )
      {
         this.AV8SDTRegistroCAEEntrada = aP0_SDTRegistroCAEEntrada;
         this.AV9SDTRegistroCAE = new SdtSDTRegistroCAE(context) ;
         initialize();
         executePrivate();
         aP1_SDTRegistroCAE=this.AV9SDTRegistroCAE;
         return AV9SDTRegistroCAE ;
      }

      /// <summary>
      /// Builds a separate instance with a fresh context that copies this context's settings,
      /// queues its work on the thread pool, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtSDTRegistroCAEEntrada aP0_SDTRegistroCAEEntrada ,
                                 out SdtSDTRegistroCAE aP1_SDTRegistroCAE )
      {
         pnuc210 objpnuc210;
         objpnuc210 = new pnuc210();
         objpnuc210.AV8SDTRegistroCAEEntrada = aP0_SDTRegistroCAEEntrada;
         objpnuc210.AV9SDTRegistroCAE = new SdtSDTRegistroCAE(context) ;
         objpnuc210.context.SetSubmitInitialConfig(context);
         objpnuc210.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc210);
         aP1_SDTRegistroCAE=this.AV9SDTRegistroCAE;
      }

      /// <summary>
      /// Runs on a thread-pool thread; any exception is written to the event log and thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc210)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Creates a new output object, so nothing set before this call remains in the result.
         AV9SDTRegistroCAE = new SdtSDTRegistroCAE(context) ;
         // Numeric text is trimmed and parsed with "." as the decimal separator, then cast; for
         // example " 0012 " becomes 12, and the cast drops any fractional part.
         AV9SDTRegistroCAE.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Encabezado.gxTpr_Empcodigo), "."));
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerut = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerut);
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipo = (short)(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caetipo), "."));
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeserie = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caeserie);
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroini = (int)(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caenroini), "."));
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenrofin = (int)(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caenrofin), "."));
         // Resets the shared temporary before each date conversion, so an earlier date cannot
         // carry over into this field.
         GXt_dtime1 = DateTime.MinValue;
         new pcfe028(context ).execute(  StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caefchautorizacion),  1, out  GXt_dtime1) ;
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchautorizacion = GXt_dtime1;
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caenroautorizacion = (long)(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caenroautorizacion), "."));
         GXt_dtime1 = DateTime.MinValue;
         new pcfe028(context ).execute(  StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caefchvencimiento),  1, out  GXt_dtime1) ;
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caefchvencimiento = GXt_dtime1;
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caepadrao = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caepadrao);
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion = (short)(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caevinculacion), "."));
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoauto = StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerangoauto);
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangoautotpoemissao = (short)(NumberUtil.Val( StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerangoautotpoemissao), "."));
         // Only "S" after trimming gives "S"; any other value, including empty, is stored as "N".
         if ( StringUtil.StrCmp(StringUtil.Trim( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caeespecial), "S") == 0 )
         {
            AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial = "S";
         }
         else
         {
            AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial = "N";
         }
         if ( StringUtil.StrCmp(AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caeespecial, "S") == 0 )
         {
            // Unlike the other fields, this text is parsed without trimming.
            AV12CAETipoEspecial = (short)(NumberUtil.Val( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caetipoespecial, "."));
            // The parsed type is stored only when IndexOf on the domain's value list returns a
            // position greater than zero; otherwise the output keeps its default.
            if ( gxdomaintipocaeespecial.getValues().IndexOf(AV12CAETipoEspecial) > 0 )
            {
               AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caetipoespecial = AV12CAETipoEspecial;
            }
         }
         AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caecodcausal = (long)(NumberUtil.Val( AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caecodcausal, "."));
         // Branch ranges are copied only when the link type parsed above equals 3; for any other
         // value the output list stays empty.
         if ( AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caevinculacion == 3 )
         {
            AV15GXV1 = 1;
            // The input collection is indexed from 1, so the loop runs from 1 to Count inclusive.
            while ( AV15GXV1 <= AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerangosucursales.Count )
            {
               AV11CAERangoSucursalEntrada = ((SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem)AV8SDTRegistroCAEEntrada.gxTpr_Cae.gxTpr_Caerangosucursales.Item(AV15GXV1));
               // Entries whose company code is blank after trimming are skipped and do not appear
               // in the output list.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Empcodigo))) )
               {
                  // A new output item is built for each accepted entry before its fields are set
                  // and it is added.
                  AV10CAERangoSucursal = new SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem(context);
                  AV10CAERangoSucursal.gxTpr_Empcodigo = (long)(NumberUtil.Val( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Empcodigo), "."));
                  AV10CAERangoSucursal.gxTpr_Caesucnroini = (int)(NumberUtil.Val( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Caesucnroini), "."));
                  AV10CAERangoSucursal.gxTpr_Caesucnrofin = (int)(NumberUtil.Val( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Caesucnrofin), "."));
                  AV10CAERangoSucursal.gxTpr_Caesucapodo = StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Caesucapodo);
                  AV10CAERangoSucursal.gxTpr_Caetpoemissao = (short)(NumberUtil.Val( StringUtil.Trim( AV11CAERangoSucursalEntrada.gxTpr_Caetpoemissao), "."));
                  AV9SDTRegistroCAE.gxTpr_Cae.gxTpr_Caerangosucursales.Add(AV10CAERangoSucursal, 0);
               }
               AV15GXV1 = (int)(AV15GXV1+1);
            }
         }
         // Runs inside executePrivate, so every entry point ends with the cursors closed and
         // exitApplication called.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for an instance that created its own context.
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
         // Gives the temporary values and Gx_err fixed starting states before each run.
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV11CAERangoSucursalEntrada = new SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem(context);
         AV10CAERangoSucursal = new SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the parsed special type until the domain check decides whether to store it.
      /// </summary>
      private short AV12CAETipoEspecial ;
      /// <summary>
      /// Index into the branch-range input collection, starting at 1.
      /// </summary>
      private int AV15GXV1 ;
      /// <summary>
      /// Receives each date from pcfe028 before it is copied into the output.
      /// </summary>
      private DateTime GXt_dtime1 ;
      private SdtSDTRegistroCAE aP1_SDTRegistroCAE ;
      private SdtSDTRegistroCAEEntrada AV8SDTRegistroCAEEntrada ;
      private SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem AV11CAERangoSucursalEntrada ;
      private SdtSDTRegistroCAE AV9SDTRegistroCAE ;
      private SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem AV10CAERangoSucursal ;
   }

}
