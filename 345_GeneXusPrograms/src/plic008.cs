/*
 * Turns an encoded license string into a SdtDadosLicenca record. execute, executeUdp and
 * executeSubmit store the two inputs and a fresh record, then initialize resets the ten-slot value
 * array before executePrivate runs. executePrivate decodes the string with Decrypt64 and splits
 * the result on '#' into positional fields. It maps the numeric status and environment codes to
 * Spanish labels and copies the fields into the record handed back to the caller. No database
 * cursor is opened, so cleanup only closes connections when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class plic008 : GXProcedure
   {
      private short AV11PosIni;
      private short AV12I;
      private short AV21Pos;
      private short AV13Tam;
      private short AV17StatusNum;
      private short AV18StatusSolLicenca;
      private short AV15Ambiente;
      private short AV20TipoAmbLicenca;
      private int GX_I;
      private long AV24VarAux;
      private string AV8EmpLicenca ;
      private string AV10StringLicenca ;
      private string AV22EmpNfeChaLicenca ;
      /// <summary>
      /// Positional license fields: slot 0 product id, 1 partner id, 2 a 12-character number
      /// followed by a 4-character branch code, 3 license type, 4 status code, 5 quantity, 6
      /// environment code.
      /// </summary>
      private string[] AV14ArrayValores ;
      private string AV16StatusLicenca ;
      private string AV19StrAmbiente ;
      private SdtDadosLicenca aP2_Licenca ;
      private SdtDadosLicenca AV9Licenca ;
      /// <summary>
      /// Standalone constructor: builds its own context and marks the instance as main, so cleanup
      /// closes that context's connections.
      /// </summary>
      public plic008()
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and cleanup
      /// leaves its connections open.
      /// </summary>
      public plic008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_EmpLicenca ,
                           string aP1_EmpNfeChaLicenca ,
                           out SdtDadosLicenca aP2_Licenca )
      {
         this.AV8EmpLicenca = aP0_EmpLicenca;
         this.AV22EmpNfeChaLicenca = aP1_EmpNfeChaLicenca;
         this.AV9Licenca = new SdtDadosLicenca(context) ;
         initialize();
         executePrivate();
         aP2_Licenca=this.AV9Licenca;
      }

      public SdtDadosLicenca executeUdp( string aP0_EmpLicenca ,
                                         string aP1_EmpNfeChaLicenca )
      {
         this.AV8EmpLicenca = aP0_EmpLicenca;
         this.AV22EmpNfeChaLicenca = aP1_EmpNfeChaLicenca;
         this.AV9Licenca = new SdtDadosLicenca(context) ;
         initialize();
         executePrivate();
         aP2_Licenca=this.AV9Licenca;
         return AV9Licenca ;
      }

      public void executeSubmit( string aP0_EmpLicenca ,
                                 string aP1_EmpNfeChaLicenca ,
                                 out SdtDadosLicenca aP2_Licenca )
      {
         plic008 objplic008;
         objplic008 = new plic008();
         objplic008.AV8EmpLicenca = aP0_EmpLicenca;
         objplic008.AV22EmpNfeChaLicenca = aP1_EmpNfeChaLicenca;
         objplic008.AV9Licenca = new SdtDadosLicenca(context) ;
         objplic008.context.SetSubmitInitialConfig(context);
         objplic008.initialize();
         // The queued run works on objplic008, which holds its own copies of the inputs and its
         // own record.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objplic008);
         aP2_Licenca=this.AV9Licenca;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plic008)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e); throw;
         }
      }

      private void executePrivate( )
      {
         // Decrypt64 receives the stored license text and the second input, and everything below
         // parses the text it returns.
         AV10StringLicenca = Decrypt64( AV8EmpLicenca, AV22EmpNfeChaLicenca) ;
         AV11PosIni = 1;
         AV12I = 1;
         // 1-based scan in which each pass takes the text between AV11PosIni and the next '#'. For
         // "7#AB#", the first pass finds '#' at 2, takes length 1 ("7") and moves to 3. The second
         // pass finds '#' at 5 and takes "AB". The third finds none and stops. Text after the last
         // '#' never becomes a field.
         while ( true )
         {
            AV21Pos = (short)(StringUtil.StringSearch( AV10StringLicenca, "#", AV11PosIni));
            if ( (0==AV21Pos) )
            {
               break;
            }
            AV13Tam = (short)(AV21Pos-AV11PosIni);
            AV14ArrayValores[AV12I-1] = StringUtil.Substring( AV10StringLicenca, AV11PosIni, AV13Tam);
            AV11PosIni = (short)(AV21Pos+1);
            AV12I = (short)(AV12I+1);
         }
         // The status code comes from field 4, and values 1 to 5 get names. Any other value falls
         // to "No licenciada".
         AV17StatusNum = (short)(NumberUtil.Val( AV14ArrayValores[4], "."));
         AV18StatusSolLicenca = AV17StatusNum;
         if ( AV18StatusSolLicenca == 3 )
         {
            AV16StatusLicenca = "Aprobada";
         }
         else if ( AV18StatusSolLicenca == 4 )
         {
            AV16StatusLicenca = "Cancelada";
         }
         else if ( AV18StatusSolLicenca == 2 )
         {
            AV16StatusLicenca = "Rechazada";
         }
         else if ( AV18StatusSolLicenca == 1 )
         {
            AV16StatusLicenca = "Solicitada";
         }
         else if ( AV18StatusSolLicenca == 5 )
         {
            AV16StatusLicenca = "Temporaria";
         }
         else
         {
            AV16StatusLicenca = "No licenciada";
         }
         // The environment code comes from field 6, and 3, 2 and 1 get names. Any other value is
         // shown with its number in brackets.
         AV15Ambiente = (short)(NumberUtil.Val( AV14ArrayValores[6], "."));
         AV20TipoAmbLicenca = AV15Ambiente;
         if ( AV20TipoAmbLicenca == 3 )
         {
            AV19StrAmbiente = "Producción";
         }
         else if ( AV20TipoAmbLicenca == 2 )
         {
            AV19StrAmbiente = "Homologación";
         }
         else if ( AV20TipoAmbLicenca == 1 )
         {
            AV19StrAmbiente = "Pruebas";
         }
         else
         {
            AV19StrAmbiente = "No identificado ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV20TipoAmbLicenca), 1, 0))+"]";
         }
         AV9Licenca.gxTpr_Idproduto = (short)(NumberUtil.Val( AV14ArrayValores[0], "."));
         AV9Licenca.gxTpr_Idparceiro = AV14ArrayValores[1];
         // Field 2 packs two values: characters 1 to 12 are parsed as a number and re-formatted
         // right-aligned in 12 positions, and characters 13 to 16 become the branch code. For
         // "000012345678" followed by "0003", AV24VarAux is 12345678, gxTpr_Cnpj is "    12345678"
         // and gxTpr_Coddgisucursal is 3.
         AV24VarAux = (long)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV14ArrayValores[2], 1, 12)), "."));
         AV9Licenca.gxTpr_Cnpj = StringUtil.Str( (decimal)(AV24VarAux), 12, 0);
         AV9Licenca.gxTpr_Coddgisucursal = (short)(NumberUtil.Val( StringUtil.Substring( AV14ArrayValores[2], 13, 4), "."));
         AV9Licenca.gxTpr_Tipolicenca = AV14ArrayValores[3];
         // The status id is parsed again from field 4, so it always matches the label chosen
         // above.
         AV9Licenca.gxTpr_Statusid = (short)(NumberUtil.Val( AV14ArrayValores[4], "."));
         AV9Licenca.gxTpr_Statuslicenca = AV16StatusLicenca;
         AV9Licenca.gxTpr_Qtdlicenca = (int)(NumberUtil.Val( AV14ArrayValores[5], "."));
         AV9Licenca.gxTpr_Ambiente = AV15Ambiente;
         AV9Licenca.gxTpr_Ambientedesc = AV19StrAmbiente;
         // cleanup runs only after every record field has been filled.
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
         AV10StringLicenca = "";
         // Ten empty slots are allocated on every initialize, so values from an earlier run do not
         // carry over.
         AV14ArrayValores = new string[10] ;
         GX_I = 1;
         while ( GX_I <= 10 )
         {
            AV14ArrayValores[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV16StatusLicenca = "";
         AV19StrAmbiente = "";
         context.Gx_err = 0;
      }

   }

}
