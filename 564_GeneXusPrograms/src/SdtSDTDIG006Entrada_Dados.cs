/*
 * Holds a bool and a short next to two optional nested objects, SdtSDTDig001Saida and
 * SdtSDTDIG002Saida, and exposes them to XML, SOAP and JSON. The scalars are value types that
 * start at false and 0, and ToJSON always writes them. The nested objects start null, are built on
 * first read with this instance's context, and are written only once they exist. initialize sets
 * nothing, so both constructors leave the same state.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG006Entrada.Dados")]
   [XmlType(TypeName="SDTDIG006Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG006Entrada_Dados : GxUserType
   {
      public SdtSDTDIG006Entrada_Dados( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG006Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Isapenasvalidar", gxTpr_Isapenasvalidar, false);
         AddObjectProperty("Opcao", gxTpr_Opcao, false);
         // Testing the fields keeps ToJSON from creating the nested objects; reading
         // gxTpr_Sdtdig001saida or gxTpr_Sdtdig002saida beforehand is enough to make an empty
         // object appear in the output.
         if ( gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig001saida != null )
         {
            AddObjectProperty("SDTDig001Saida", gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig001saida, false);
         }
         if ( gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig002saida != null )
         {
            AddObjectProperty("SDTDIG002Saida", gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig002saida, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Isapenasvalidar" )]
      [XmlElement(ElementName="Isapenasvalidar"  )]
      public bool gxTpr_Isapenasvalidar
      {
         get {
            return gxTv_SdtSDTDIG006Entrada_Dados_Isapenasvalidar ;
         }
         set {
            gxTv_SdtSDTDIG006Entrada_Dados_Isapenasvalidar = value;
            SetDirty("Isapenasvalidar");
         }
      }

      /// <summary>
      /// Opcao is a short, so only -32768 to 32767 can be stored; a caller holding an int must
      /// cast, and an unchecked cast of 40000 stores -25536.
      /// </summary>
      [SoapElement(ElementName="Opcao" )]
      [XmlElement(ElementName="Opcao"  )]
      public short gxTpr_Opcao
      {
         get {
            return gxTv_SdtSDTDIG006Entrada_Dados_Opcao ;
         }
         set {
            gxTv_SdtSDTDIG006Entrada_Dados_Opcao = value;
            SetDirty("Opcao");
         }
      }

      /// <summary>
      /// The element is spelled SDTDig001Saida, unlike SDTDIG002Saida below; XmlSerializer matches
      /// names by exact case, so both spellings must stay as written.
      /// </summary>
      [SoapElement(ElementName="SDTDig001Saida" )]
      [XmlElement(ElementName="SDTDig001Saida"  )]
      public SdtSDTDig001Saida gxTpr_Sdtdig001saida
      {
         get {
            // The object made here is stored without SetDirty, so only an explicit assignment
            // through the setter is recorded as a change.
            if ( gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig001saida == null )
            {
               gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig001saida = new SdtSDTDig001Saida(context);
            }
            return gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig001saida ;
         }
         set {
            gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig001saida = value;
            SetDirty("Sdtdig001saida");
         }
      }

      [SoapElement(ElementName="SDTDIG002Saida" )]
      [XmlElement(ElementName="SDTDIG002Saida"  )]
      public SdtSDTDIG002Saida gxTpr_Sdtdig002saida
      {
         get {
            if ( gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig002saida == null )
            {
               gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig002saida = new SdtSDTDIG002Saida(context);
            }
            return gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig002saida ;
         }
         set {
            gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig002saida = value;
            SetDirty("Sdtdig002saida");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTDIG006Entrada_Dados_Isapenasvalidar ;
      protected short gxTv_SdtSDTDIG006Entrada_Dados_Opcao ;
      protected SdtSDTDig001Saida gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig001saida=null ;
      protected SdtSDTDIG002Saida gxTv_SdtSDTDIG006Entrada_Dados_Sdtdig002saida=null ;
      #endregion
   }
}
