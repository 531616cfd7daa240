/*
 * Checks whether a record count given as text falls inside an occurrence range written as
 * "min-max" and, when it does not, sets an error code and an error description. ExecutePrivate
 * trims the inputs, splits the range at its first dash into two numbers, parses the count and
 * compares it with both bounds. A count below the minimum gives error 605 and a count above the
 * maximum gives error 606, and in both cases pcfe019 receives the code, field name, description,
 * expected bound and found text and returns the description. When the count is inside the range,
 * the code stays 0 and the description stays empty.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Mail.MIME;
using GeneXus.Mail.Model.MessageSearch;
using GeneXus.Search;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pcfe016 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context, and IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public pcfe016( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Error and description are reset before running, so a count inside the range returns code 0
      /// and an empty string.
      /// </summary>
      public void execute( string aP0_pCamNome ,
                           string aP1_pCamOcorrencia ,
                           string aP2_pCamDescricao ,
                           string aP3_CamValor ,
                           out int aP4_Erro ,
                           out string aP5_DscAdicional )
      {
         this.AV22pCamNome = aP0_pCamNome;
         this.AV24pCamOcorrencia = aP1_pCamOcorrencia;
         this.AV23pCamDescricao = aP2_pCamDescricao;
         this.AV10CamValor = aP3_CamValor;
         this.AV11Erro = 0 ;
         this.AV12DscAdicional = "" ;
         initialize();
         ExecutePrivate();
         aP4_Erro=this.AV11Erro;
         aP5_DscAdicional=this.AV12DscAdicional;
      }

      /// <summary>
      /// Returns the error description and passes the error code through the out argument.
      /// </summary>
      public string executeUdp( string aP0_pCamNome ,
                                string aP1_pCamOcorrencia ,
                                string aP2_pCamDescricao ,
                                string aP3_CamValor ,
                                out int aP4_Erro )
      {
         execute(aP0_pCamNome, aP1_pCamOcorrencia, aP2_pCamDescricao, aP3_CamValor, out aP4_Erro, out aP5_DscAdicional);
         return AV12DscAdicional ;
      }

      public void executeSubmit( string aP0_pCamNome ,
                                 string aP1_pCamOcorrencia ,
                                 string aP2_pCamDescricao ,
                                 string aP3_CamValor ,
                                 out int aP4_Erro ,
                                 out string aP5_DscAdicional )
      {
         this.AV22pCamNome = aP0_pCamNome;
         this.AV24pCamOcorrencia = aP1_pCamOcorrencia;
         this.AV23pCamDescricao = aP2_pCamDescricao;
         this.AV10CamValor = aP3_CamValor;
         this.AV11Erro = 0 ;
         this.AV12DscAdicional = "" ;
         SubmitImpl();
         aP4_Erro=this.AV11Erro;
         aP5_DscAdicional=this.AV12DscAdicional;
      }

      protected override void ExecutePrivate( )
      {
         AV8CamNome = StringUtil.Trim( AV22pCamNome);
         AV17CamDescricao = StringUtil.Trim( AV23pCamDescricao);
         AV9CamOcorrencia = StringUtil.Trim( AV24pCamOcorrencia);
         // StringSearch returns the dash's 1-based position, and the result minus one is the
         // length of the minimum part. For "1-99" the dash is at 2, so the length is 1 and the
         // minimum text is "1".
         AV13Separador = (short)(StringUtil.StringSearch( AV9CamOcorrencia, "-", 1));
         AV13Separador = (short)(AV13Separador-1);
         AV19VValor1 = StringUtil.Substring( AV9CamOcorrencia, 1, AV13Separador);
         AV14Valor1 = (short)(NumberUtil.Val( AV19VValor1, "."));
         // Adding two moves from the end of the minimum to the first character after the dash, 3
         // for "1-99". The whole string length is used as the count, so the rest of the string,
         // "99", is taken.
         AV13Separador = (short)(AV13Separador+2);
         AV20VValor2 = StringUtil.Substring( AV9CamOcorrencia, AV13Separador, StringUtil.Len( AV9CamOcorrencia));
         AV15Valor2 = (short)(NumberUtil.Val( AV20VValor2, "."));
         AV16QtdRegistros = (long)(NumberUtil.Val( AV10CamValor, "."));
         AV18VQtdRegistros = StringUtil.Trim( AV10CamValor);
         // Re-rendering the parsed bounds gives their plain numeric form for the message, for
         // example "01" becomes "1", while the found value below keeps the trimmed input text as
         // given.
         AV19VValor1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Valor1), 4, 0));
         AV20VValor2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Valor2), 4, 0));
         AV26Encontrado = AV18VQtdRegistros;
         // Worked case: range "1-99" with value "0" gives 0 < 1, so error 605 with expected "1"
         // and found "0". Value "150" fails only the second test and gives 606 with expected "99".
         if ( AV16QtdRegistros < AV14Valor1 )
         {
            AV11Erro = 605;
            AV25Esperado = AV19VValor1;
            GXt_char1 = AV12DscAdicional;
            // pcfe019 receives the code, names and both values and builds the description that is
            // returned, and the temporary GXt_char1 carries that out value back into
            // AV12DscAdicional.
            new GeneXus.Programs.pcfe019(context ).execute(  AV11Erro,  AV8CamNome,  AV17CamDescricao,  AV25Esperado,  AV26Encontrado, out  GXt_char1) ;
            AV12DscAdicional = GXt_char1;
         }
         else if ( AV16QtdRegistros > AV15Valor2 )
         {
            AV11Erro = 606;
            AV25Esperado = AV20VValor2;
            GXt_char1 = AV12DscAdicional;
            new GeneXus.Programs.pcfe019(context ).execute(  AV11Erro,  AV8CamNome,  AV17CamDescricao,  AV25Esperado,  AV26Encontrado, out  GXt_char1) ;
            AV12DscAdicional = GXt_char1;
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
         AV12DscAdicional = "";
         AV8CamNome = "";
         AV17CamDescricao = "";
         AV9CamOcorrencia = "";
         AV19VValor1 = "";
         AV20VValor2 = "";
         AV18VQtdRegistros = "";
         AV26Encontrado = "";
         AV25Esperado = "";
         GXt_char1 = "";
      }

      private short AV13Separador ;
      private short AV14Valor1 ;
      private short AV15Valor2 ;
      private int AV11Erro ;
      private long AV16QtdRegistros ;
      private string GXt_char1 ;
      private string AV22pCamNome ;
      private string AV24pCamOcorrencia ;
      private string AV23pCamDescricao ;
      private string AV10CamValor ;
      private string AV12DscAdicional ;
      private string AV8CamNome ;
      private string AV17CamDescricao ;
      private string AV9CamOcorrencia ;
      private string AV19VValor1 ;
      private string AV20VValor2 ;
      private string AV18VQtdRegistros ;
      private string AV26Encontrado ;
      private string AV25Esperado ;
      private int aP4_Erro ;
      private string aP5_DscAdicional ;
   }

}
