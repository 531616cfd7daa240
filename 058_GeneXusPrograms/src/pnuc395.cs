/*
 * Builds the printed description of a special CAE type. The upper-cased domain description of the
 * type gets an exoneration cause code or an English suffix, depending on the type and the language
 * flag. execute copies the inputs into fields and runs ExecutePrivate, which fills
 * AV12DescricaoAux, and the result is copied to the out parameter.
 */
using System;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Data;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc395 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: owns its context, so cleanup closes the connections.
      /// </summary>
      public pnuc395( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry point when called from another program: shares the caller's context, and cleanup
      /// leaves its connections open.
      /// </summary>
      public pnuc395( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_CAETipoCAEEspecial ,
                           bool aP1_isIngles ,
                           long aP2_CAECCECodigo ,
                           out string aP3_DescricaoAux )
      {
         this.AV8CAETipoCAEEspecial = aP0_CAETipoCAEEspecial;
         this.AV10isIngles = aP1_isIngles;
         this.AV11CAECCECodigo = aP2_CAECCECodigo;
         this.AV12DescricaoAux = "" ;
         initialize();
         ExecutePrivate();
         aP3_DescricaoAux=this.AV12DescricaoAux;
      }

      /// <summary>
      /// Returns the description directly instead of through an out parameter.
      /// </summary>
      public string executeUdp( short aP0_CAETipoCAEEspecial ,
                                bool aP1_isIngles ,
                                long aP2_CAECCECodigo )
      {
         execute(aP0_CAETipoCAEEspecial, aP1_isIngles, aP2_CAECCECodigo, out aP3_DescricaoAux);
         return AV12DescricaoAux ;
      }

      public void executeSubmit( short aP0_CAETipoCAEEspecial ,
                                 bool aP1_isIngles ,
                                 long aP2_CAECCECodigo ,
                                 out string aP3_DescricaoAux )
      {
         this.AV8CAETipoCAEEspecial = aP0_CAETipoCAEEspecial;
         this.AV10isIngles = aP1_isIngles;
         this.AV11CAECCECodigo = aP2_CAECCECodigo;
         this.AV12DescricaoAux = "" ;
         SubmitImpl();
         aP3_DescricaoAux=this.AV12DescricaoAux;
      }

      protected override void ExecutePrivate( )
      {
         // Takes the description for the type code from the tipocaeespecial domain and upper-cases
         // it, so every branch below starts from the same upper-case text.
         AV13CAETipoCAEEspecialDescricao = gxdomaintipocaeespecial.getDescription(context,AV8CAETipoCAEEspecial);
         AV13CAETipoCAEEspecialDescricao = StringUtil.Upper( AV13CAETipoCAEEspecialDescricao);
         // Types 1 to 4 are handled explicitly. Any other code leaves the result as the empty
         // string set in execute and initialize.
         if ( AV10isIngles )
         {
            if ( AV8CAETipoCAEEspecial == 1 )
            {
               // Type 1 appends the cause code, trimmed after Str pads it to width 10. For
               // example, code 12 gives "<DESC> - CAUSA/Exonerated-Reason:12".
               AV12DescricaoAux = AV13CAETipoCAEEspecialDescricao+" - CAUSA/Exonerated-Reason:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CAECCECodigo), 10, 0));
            }
            else if ( AV8CAETipoCAEEspecial == 2 )
            {
               // In English, type 2 gets a bilingual suffix; in the Spanish branch, type 2 prints
               // the plain description.
               AV12DescricaoAux = AV13CAETipoCAEEspecialDescricao+"/ Minimun VAT";
            }
            else if ( AV8CAETipoCAEEspecial == 3 )
            {
               AV12DescricaoAux = AV13CAETipoCAEEspecialDescricao;
            }
            else if ( AV8CAETipoCAEEspecial == 4 )
            {
               AV12DescricaoAux = AV13CAETipoCAEEspecialDescricao;
            }
         }
         else
         {
            if ( AV8CAETipoCAEEspecial == 1 )
            {
               // Same cause-code layout as the English branch but without the English label. For
               // example, code 12 gives "<DESC> - CAUSA:12".
               AV12DescricaoAux = AV13CAETipoCAEEspecialDescricao+" - CAUSA:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CAECCECodigo), 10, 0));
            }
            else if ( AV8CAETipoCAEEspecial == 2 )
            {
               AV12DescricaoAux = AV13CAETipoCAEEspecialDescricao;
            }
            else if ( AV8CAETipoCAEEspecial == 3 )
            {
               AV12DescricaoAux = AV13CAETipoCAEEspecialDescricao;
            }
            else if ( AV8CAETipoCAEEspecial == 4 )
            {
               AV12DescricaoAux = AV13CAETipoCAEEspecialDescricao;
            }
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
         AV12DescricaoAux = "";
         AV13CAETipoCAEEspecialDescricao = "";
      }

      private short AV8CAETipoCAEEspecial ;
      private long AV11CAECCECodigo ;
      private bool AV10isIngles ;
      private string AV12DescricaoAux ;
      private string AV13CAETipoCAEEspecialDescricao ;
      private string aP3_DescricaoAux ;
   }

}
