/*
 * Builds a Spanish message text from a numeric validation code and a field's name and description,
 * and may append the expected and found values. ExecutePrivate reads no data. The text is returned
 * through the out parameter of execute, or as the return value of executeUdp.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe019 : GXProcedure
   {
      public pcfe019( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_Erro ,
                           string aP1_CamNome ,
                           string aP2_CamDescricao ,
                           string aP3_Esperado ,
                           string aP4_Encontrado ,
                           out string aP5_ErroDsc )
      {
         // The message starts empty, so a code outside 601 to 607 produces at most the
         // expected/found part.
         this.AV8Erro = aP0_Erro;
         this.AV10CamNome = aP1_CamNome;
         this.AV11CamDescricao = aP2_CamDescricao;
         this.AV13Esperado = aP3_Esperado;
         this.AV14Encontrado = aP4_Encontrado;
         this.AV15ErroDsc = "" ;
         initialize();
         ExecutePrivate();
         aP5_ErroDsc=this.AV15ErroDsc;
      }

      public string executeUdp( int aP0_Erro ,
                                string aP1_CamNome ,
                                string aP2_CamDescricao ,
                                string aP3_Esperado ,
                                string aP4_Encontrado )
      {
         execute(aP0_Erro, aP1_CamNome, aP2_CamDescricao, aP3_Esperado, aP4_Encontrado, out aP5_ErroDsc);
         return AV15ErroDsc ;
      }

      public void executeSubmit( int aP0_Erro ,
                                 string aP1_CamNome ,
                                 string aP2_CamDescricao ,
                                 string aP3_Esperado ,
                                 string aP4_Encontrado ,
                                 out string aP5_ErroDsc )
      {
         this.AV8Erro = aP0_Erro;
         this.AV10CamNome = aP1_CamNome;
         this.AV11CamDescricao = aP2_CamDescricao;
         this.AV13Esperado = aP3_Esperado;
         this.AV14Encontrado = aP4_Encontrado;
         this.AV15ErroDsc = "" ;
         SubmitImpl();
         aP5_ErroDsc=this.AV15ErroDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Codes 601 to 604 put "- Campo:" before the quoted name-description pair. Codes 605 and
         // 606 use the same wording as 601 and 602 with only a leading space. Code 607 ignores the
         // field arguments.
         if ( AV8Erro == 601 )
         {
            AV15ErroDsc = "- Campo: \"" + AV10CamNome + "-" + AV11CamDescricao + "\" es menor que lo esperado.";
         }
         else if ( AV8Erro == 602 )
         {
            AV15ErroDsc = "- Campo: \"" + AV10CamNome + "-" + AV11CamDescricao + "\" es mayor que lo esperado.";
         }
         else if ( AV8Erro == 603 )
         {
            AV15ErroDsc = "- Campo: \"" + AV10CamNome + "-" + AV11CamDescricao + "\" debe ser completado.";
         }
         else if ( AV8Erro == 604 )
         {
            AV15ErroDsc = "- Campo: \"" + AV10CamNome + "-" + AV11CamDescricao + "\" excedió el tamaño límite";
         }
         else if ( AV8Erro == 605 )
         {
            AV15ErroDsc = " \"" + AV10CamNome + "-" + AV11CamDescricao + "\" es menor que lo esperado.";
         }
         else if ( AV8Erro == 606 )
         {
            AV15ErroDsc = " \"" + AV10CamNome + "-" + AV11CamDescricao + "\" es mayor que lo esperado.";
         }
         else if ( AV8Erro == 607 )
         {
            AV15ErroDsc = "Ninguna CAE autorizada encontrada.";
         }
         // The expected/found part is added only when both values are non-blank after
         // right-trimming. For example, code 602 with name C4, description Serie, expected A and
         // found B gives: - Campo: "C4-Serie" es mayor que lo esperado. Esperado: A | Encontrado:
         // B
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Esperado)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Encontrado)) )
         {
            AV9ErroComplementar = " Esperado: " + StringUtil.Trim( AV13Esperado);
            AV9ErroComplementar = AV9ErroComplementar + " | Encontrado: " + StringUtil.Trim( AV14Encontrado);
            AV15ErroDsc += AV9ErroComplementar;
            // This trim also removes the leading space of codes 605 and 606, or for an unmatched
            // code the space before "Esperado". Without the suffix, the message is left untrimmed.
            AV15ErroDsc = StringUtil.Trim( AV15ErroDsc);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only for an instance built with the parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15ErroDsc = "";
         AV9ErroComplementar = "";
      }

      private int AV8Erro ;
      private string AV10CamNome ;
      private string AV11CamDescricao ;
      private string AV13Esperado ;
      private string AV14Encontrado ;
      private string AV15ErroDsc ;
      private string AV9ErroComplementar ;
      private string aP5_ErroDsc ;
   }

}
